/*
 * Spawns a _Bullet at _Bullet_Inst's position and rotation when a touch ray from the main camera
 * hits a collider named "Fire", with a 0.5-second cooldown. Held touches are counted each frame,
 * and only the one-touch and two-touch cases are handled.
 */
using UnityEngine;

public class _Fire : MonoBehaviour {
	
	public Transform _Bullet;
	public GameObject _Bullet_Inst;
	
	public float _TimerFire;
	
	public GUIStyle _ButtonFire;
	
	public float w = 0f;
	public float s = 0f;
	public float a = 0f;
	public float d = 0f;
	
	public int _fingerCount;
	private Ray _ray_1;
	private Ray _ray_2;
	private RaycastHit _hit_1;
	private RaycastHit _hit_2;
	
	void Start () {
	
	}
	
	
	void Update () {
		
		_fingerCount = 0;
		foreach (Touch _touch in Input.touches) 
		{
			if (_touch.phase != TouchPhase.Ended && _touch.phase != TouchPhase.Canceled)
				_fingerCount++;
		}
		
		if(_fingerCount == 1){
			_ray_1 = Camera.mainCamera.ScreenPointToRay (Input.touches [0].position);
			if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Fire"){
				if(_TimerFire <= 0f){
					Instantiate(_Bullet, _Bullet_Inst.transform.position, _Bullet_Inst.transform.rotation);
					_TimerFire = 0.5f;
				}
			}
		}
		
		if(_fingerCount == 2){
			_ray_2 = Camera.mainCamera.ScreenPointToRay (Input.touches [1].position);	
			_ray_1 = Camera.mainCamera.ScreenPointToRay (Input.touches [0].position);
			if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Fire"){
				if(_TimerFire <= 0f){
					Instantiate(_Bullet, _Bullet_Inst.transform.position, _Bullet_Inst.transform.rotation);
					_TimerFire = 0.5f;
				}
			}
			// With two touches on Fire in one frame, the second sees the cooldown already set by
			// the first, so at most one bullet spawns per frame.
			if(Physics.Raycast(_ray_2, out _hit_2, 10000) && _hit_2.collider.gameObject.name == "Fire"){
				if(_TimerFire <= 0f){
					Instantiate(_Bullet, _Bullet_Inst.transform.position, _Bullet_Inst.transform.rotation);
					_TimerFire = 0.5f;
				}
			}
		}
		
		// Counted down after the checks, so the first spawn needs _TimerFire to start at or below
		// zero.
		if(_TimerFire > 0f){
			_TimerFire -= Time.deltaTime;
		}
		
	}
}
