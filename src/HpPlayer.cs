/*
 * Empty component: Start and Update do nothing.
 */
using UnityEngine;

public class HpPlayer : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}
