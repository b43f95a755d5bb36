/*
 * When a Player-tagged object collides, spawns _ElipsDestr here and destroys _Me.
 */
using UnityEngine;

public class _DamageZone : MonoBehaviour {

	public Transform _ElipsDestr;
	
	public GameObject _Me;
	
	void OnCollisionEnter(Collision _collision){
		
		if(_collision.gameObject.tag == "Player"){
			
			Instantiate(_ElipsDestr, transform.position, Quaternion.identity);
			
			
			Destroy(_Me.gameObject);
		}
		
		
	}
}
