/*
 * Moves the bullet along the forward axis of Bullet_GameObj_Forward and removes it after _TimeLife
 * seconds or on its first collision, spawning an effect at its position. Hitting a Bot-tagged
 * object also destroys that object. Any other hit spawns _Elips_Me_Destoy instead of _ElipsDestr.
 */
using UnityEngine;

public class _Bullet : MonoBehaviour {
	   public float _Speed;
	
	   public float _TimeLife;
       public GameObject Bullet_GameObj_Forward;
	
       public Transform _ElipsDestr;
	
	public Transform _Elips_Me_Destoy;
	
	
    void Start () {
        
       
       }
   
 
    void Update () {
        
		
       transform.position += Bullet_GameObj_Forward.transform.forward * _Speed * Time.deltaTime;
		
		if(_TimeLife > 0f){
			_TimeLife -= Time.deltaTime;
		}
		
		if(_TimeLife <= 0f){
			Instantiate(_ElipsDestr, transform.position, Quaternion.identity);
			// The helper object is destroyed together with the bullet on every exit path.
			Destroy(Bullet_GameObj_Forward.gameObject);
			Destroy(gameObject);
		}
		
    }
	
	void OnCollisionEnter(Collision _collision){
		
		if(_collision.gameObject.tag != "Bot"){
			Instantiate(_Elips_Me_Destoy, transform.position, Quaternion.identity);
			Destroy(Bullet_GameObj_Forward.gameObject);
			Destroy(gameObject);
			
		}
		
		if(_collision.gameObject.tag == "Bot"){
			
			Instantiate(_ElipsDestr, transform.position, Quaternion.identity);
						
			Destroy(_collision.gameObject);			
			Destroy(Bullet_GameObj_Forward.gameObject);
            Destroy(gameObject);
		}
	}
	
}
