/*
 * Pickup trigger: when a Player-tagged collider enters, it adds one Healght, one Point or both to
 * the player's interfaceGame, spawns the matching effect and destroys this object.
 */
using UnityEngine;

public class _TakedSamObj : MonoBehaviour {
	
	public bool _Healght;
	public bool _Point;
	public Transform _ElipsHealght;
	public Transform _ElipsPoint;
	
	void OnTriggerEnter(Collider _collision){
		if(_collision.gameObject.tag == "Player"){
			
			if(_Healght){
				_collision.gameObject.transform.GetComponent<interfaceGame>().Healght ++;
				Instantiate(_ElipsHealght, transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
			// With both flags set, both branches run, because Destroy takes effect only after the
			// current update.
			if(_Point){
				_collision.gameObject.transform.GetComponent<interfaceGame>().Points ++;
				Instantiate(_ElipsPoint, transform.position, Quaternion.identity);
				Destroy(gameObject);
			}
		}
		
	}
}
