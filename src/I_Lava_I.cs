/*
 * Any collision with a Player-tagged object sets that object's interfaceGame Healght to zero at
 * once.
 */
using UnityEngine;

public class I_Lava_I : MonoBehaviour {
	
	
	void OnCollisionEnter(Collision _collision){
		if(_collision.gameObject.tag == "Player"){
			
			_collision.gameObject.transform.GetComponent<interfaceGame>().Healght = 0;
			
			
			
			
		}
	}
}
