/*
 * Patrols between _FirstPoint and _TwoPoint by turning to face the current target and walking
 * along its forward axis. It also takes one point of Healght from a colliding Player, at most once
 * per second.
 */
using UnityEngine;

public class Enemy : MonoBehaviour {
	
	public float _Speed;
	
	public float _Dist;
	/// <summary>
	/// Damage cooldown in seconds. It is reset to 1 after a hit and counted down in Update.
	/// </summary>
	public float _TimerReload_Damage;
	
	public GameObject _FirstPoint;
	public GameObject _TwoPoint;
	public GameObject _Target_;
	public bool MoveRight;
	public bool MoveLeft;
	public int _Damage;
	
	void Start () {
		
		_Target_ = _TwoPoint;
		MoveRight = true;
		
	}
	
	void Update () {
		
		if(_TimerReload_Damage > 0f){
			_TimerReload_Damage -= Time.deltaTime;
		}
		
		_Dist = Vector3.Distance(transform.position, _Target_.transform.position);
		transform.LookAt(_Target_.transform);
		
		if(_Dist < 1f){
			
			if(MoveLeft){
				_Target_ = _FirstPoint;
				MoveLeft = false;
				MoveRight = true;
				
			}
			else if(MoveRight){
				_Target_ = _TwoPoint; 
				MoveRight = false;
				MoveLeft = true;
			}
		}
		
		if(_Dist > 1f){
			transform.position += transform.forward * _Speed * Time.deltaTime;
		}
		
	}
	
	void OnCollisionEnter(Collision _collision){
		if(_collision.gameObject.tag == "Player"){
			
			if(_TimerReload_Damage <= 0f){
				
				_collision.gameObject.transform.GetComponent<interfaceGame>().Healght --;
				_TimerReload_Damage = 1f;
			}
			
		}
		
		
	}
}
