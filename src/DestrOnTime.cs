/*
 * Counts _TimeDestr down each frame and destroys its own GameObject once it reaches zero or below.
 */
using UnityEngine;

public class DestrOnTime : MonoBehaviour {
	public float _TimeDestr;
	void Start () {
		
		
	}
	
	
	void Update () {
		
		_TimeDestr -= Time.deltaTime;
		
		if(_TimeDestr <= 0f){
			Destroy(gameObject);
		}
		
		
	}
}
