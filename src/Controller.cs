/*
 * Moves the object along the axis of _MoveForvard and drives jumps and animator state from
 * on-screen touch buttons (colliders named "Left", "Right" and "Jump") or from the A, D and Space
 * keys. Each frame it counts held touches and casts a ray from the main camera through each of the
 * first one or two touches. It then acts on the name of the first collider each ray hits. Wall and
 * ground state come from the _ChangeGroung component on the same object, and its flags gate
 * turning and jumping. Animator integers are cleared every frame and rebuilt, so the last value
 * set in a frame is the one the animator sees.
 */
using UnityEngine;

public class Controller : MonoBehaviour {
	public Transform Banner;
	public float _Speed;
	/// <summary>
	/// Seconds left in a grounded jump, started from _MaxTimer_Jump. While it is above zero and the
	/// ground probe hits, an upward force is applied every frame.
	/// </summary>
	public float _TimerJump;
	public float _MaxTimer_Jump;
	/// <summary>
	/// Last horizontal touch direction. After any touch move exactly one of the two is true, and a
	/// blocked front probe only lets the player reverse it.
	/// </summary>
	public bool __RightGo;
	public bool __LeftGo;
	/// <summary>
	/// Set after the single air jump and cleared on any frame the ground probe hits, so each
	/// airborne stretch allows one extra jump.
	/// </summary>
	public bool _TwoJump;

	/// <summary>
	/// Its forward vector is the movement axis: moving right adds it and moving left subtracts it.
	/// </summary>
	public GameObject _MoveForvard;
	/// <summary>
	/// R_ and L_ only supply the rotations copied onto this object when it faces right or left.
	/// </summary>
	public GameObject R_;
	
	public GameObject L_;
	public GUIStyle _LeftMove;
	public GUIStyle _RightMove;
	public GUIStyle _Jump;

	public Animator _anim;
	public Rigidbody _rb;

	/// <summary>
	/// Touches not in the Ended or Canceled phase, recounted each frame.
	/// </summary>
	public int _fingerCount;
	private Ray _ray_1;
	private Ray _ray_2;
	private RaycastHit _hit_1;
	private RaycastHit _hit_2;
	
	void Start () {
		
		_rb = GetComponent<Rigidbody>();
	}
	
	void Update () {
		// Counted down before the jump checks, so a timer set later this frame is still full when
		// the lift force below runs.
		if(_TimerJump > 0f){
			_TimerJump -= Time.deltaTime;
		}
		
		_fingerCount = 0;
		// Only held touches count. With three or more, neither touch branch below runs.
		foreach (Touch _touch in Input.touches) 
		{
			if (_touch.phase != TouchPhase.Ended && _touch.phase != TouchPhase.Canceled)
				_fingerCount++;
		}
		
		// Cleared every frame. A move branch, or the idle and airborne checks at the end, rebuilds
		// the state.
		_anim.SetInteger("_Run", 0);
		_anim.SetInteger("_Idle", 0);
		_anim.SetInteger("_Jump", 0);
		_anim.SetInteger("_Fire", 0);
		
		if(_fingerCount > 0){
			
			
			if(_fingerCount == 1){
				_ray_1 = Camera.mainCamera.ScreenPointToRay (Input.touches [0].position);
				// With a clear front probe, left is always allowed. When the probe hits, left is
				// taken only if the last direction was right, and right only if it was left, so a
				// blocked player can only reverse.
				if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Left"){
					if((transform.GetComponent<_ChangeGroung>()._ForwardGround && __RightGo)  || !transform.GetComponent<_ChangeGroung>()._ForwardGround){			
						
						_anim.SetInteger("_Run", 1);
						_anim.SetInteger("_Idle", 0);
						_anim.SetInteger("_Jump", 0);
						_anim.SetInteger("_Fire", 0);
						__LeftGo = true;
						__RightGo = false;
						transform.rotation = L_.transform.rotation;
						// The step is _Speed * deltaTime. For example, 5 units/s at 60 fps moves
						// about 0.083 units per frame.
						transform.position -= _MoveForvard.transform.forward * _Speed * Time.deltaTime; 
						
					}
				}
				if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Right"){
					if((transform.GetComponent<_ChangeGroung>()._ForwardGround && __LeftGo)  || !transform.GetComponent<_ChangeGroung>()._ForwardGround){
						_anim.SetInteger("_Run", 1);
						_anim.SetInteger("_Idle", 0);
						_anim.SetInteger("_Jump", 0);
						_anim.SetInteger("_Fire", 0);
						__RightGo = true;
						__LeftGo = false;
						transform.rotation = R_.transform.rotation;
						transform.position += _MoveForvard.transform.forward * _Speed * Time.deltaTime;
					}
				}
				if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Jump"){
					// A grounded press starts the timed lift. A held touch restarts it each time
					// the timer runs out while still grounded.
					if(_TimerJump <= 0f && transform.GetComponent<_ChangeGroung>()._DownGround){
						_TimerJump = _MaxTimer_Jump;
					}
					
					// In the air, with the timer spent and no air jump used yet, one frame of 1500
					// upward force is added with AddForce's default force mode.
					if(_TimerJump <= 0f && !transform.GetComponent<_ChangeGroung>()._DownGround && !_TwoJump){
						_rb.AddForce(transform.up * 1500f);
						_TwoJump = true;
					}
				}
			}
			
			if(_fingerCount == 2){
				// Each of the two touches is tested on its own against every button, so both can
				// act in the same frame.
				_ray_2 = Camera.mainCamera.ScreenPointToRay (Input.touches [1].position);	
				_ray_1 = Camera.mainCamera.ScreenPointToRay (Input.touches [0].position);
				if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Left"){
					if((transform.GetComponent<_ChangeGroung>()._ForwardGround && __RightGo)  || !transform.GetComponent<_ChangeGroung>()._ForwardGround){			
						
						_anim.SetInteger("_Run", 1);
						_anim.SetInteger("_Idle", 0);
						_anim.SetInteger("_Jump", 0);
						_anim.SetInteger("_Fire", 0);
						__LeftGo = true;
						__RightGo = false;
						transform.rotation = L_.transform.rotation;
						transform.position -= _MoveForvard.transform.forward * _Speed * Time.deltaTime; 
						
					}
				}
				if(Physics.Raycast(_ray_2, out _hit_2, 10000) && _hit_2.collider.gameObject.name == "Left"){
					if((transform.GetComponent<_ChangeGroung>()._ForwardGround && __RightGo)  || !transform.GetComponent<_ChangeGroung>()._ForwardGround){			
						
						_anim.SetInteger("_Run", 1);
						_anim.SetInteger("_Idle", 0);
						_anim.SetInteger("_Jump", 0);
						_anim.SetInteger("_Fire", 0);
						__LeftGo = true;
						__RightGo = false;
						transform.rotation = L_.transform.rotation;
						transform.position -= _MoveForvard.transform.forward * _Speed * Time.deltaTime; 
						
					}
				}
				
				
				// With one touch on Left and one on Right and nothing in front, both moves run and
				// cancel out, leaving the rotation taken from R_.
				if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Right"){
					if((transform.GetComponent<_ChangeGroung>()._ForwardGround && __LeftGo)  || !transform.GetComponent<_ChangeGroung>()._ForwardGround){
						_anim.SetInteger("_Run", 1);
						_anim.SetInteger("_Idle", 0);
						_anim.SetInteger("_Jump", 0);
						_anim.SetInteger("_Fire", 0);
						__RightGo = true;
						__LeftGo = false;
						transform.rotation = R_.transform.rotation;
						transform.position += _MoveForvard.transform.forward * _Speed * Time.deltaTime;
					}
				}
				
				if(Physics.Raycast(_ray_2, out _hit_2, 10000) && _hit_2.collider.gameObject.name == "Right"){
					if((transform.GetComponent<_ChangeGroung>()._ForwardGround && __LeftGo)  || !transform.GetComponent<_ChangeGroung>()._ForwardGround){
						_anim.SetInteger("_Run", 1);
						_anim.SetInteger("_Idle", 0);
						_anim.SetInteger("_Jump", 0);
						_anim.SetInteger("_Fire", 0);
						__RightGo = true;
						__LeftGo = false;
						transform.rotation = R_.transform.rotation;
						transform.position += _MoveForvard.transform.forward * _Speed * Time.deltaTime;
					}
				}
				
				
				if(Physics.Raycast(_ray_1, out _hit_1, 10000) && _hit_1.collider.gameObject.name == "Jump"){
					if (_TimerJump <= 0f && transform.GetComponent<_ChangeGroung>()._DownGround){
						_TimerJump = _MaxTimer_Jump;
					}
					
					if (_TimerJump <= 0f && !transform.GetComponent<_ChangeGroung>()._DownGround && !_TwoJump){
						_rb.AddForce(transform.up * 1500f);				
						_TwoJump = true;
					}
				}
				
				if(Physics.Raycast(_ray_2, out _hit_2, 10000) && _hit_2.collider.gameObject.name == "Jump"){
					if (_TimerJump <= 0f && transform.GetComponent<_ChangeGroung>()._DownGround){
						_TimerJump = _MaxTimer_Jump;
					}
					
					if (_TimerJump <= 0f && !transform.GetComponent<_ChangeGroung>()._DownGround && !_TwoJump){
						_rb.AddForce(transform.up * 1500f);				
						_TwoJump = true;
					}
				}
				
				
			}
		}
		
		// Idle is set only when no touch branch set _Run. Keyboard moves never set _Run, so
		// walking with A or D shows idle on the ground.
		if(_anim.GetInteger("_Run") == 0 && _anim.GetInteger("_Fire") == 0 && _anim.GetInteger("_Jump") == 0){
			_anim.SetInteger("_Run", 0);
			_anim.SetInteger("_Idle", 1);
			_anim.SetInteger("_Jump", 0);
			_anim.SetInteger("_Fire", 0);
		}
		// Airborne overrides both run and idle.
		if(!transform.GetComponent<_ChangeGroung>()._DownGround){
			_anim.SetInteger("_Run", 0);
			_anim.SetInteger("_Idle", 0);
			_anim.SetInteger("_Jump", 1);
			_anim.SetInteger("_Fire", 0);
		}
		
		if(transform.GetComponent<_ChangeGroung>()._DownGround){
			_TwoJump = false;
		}
		
		// The lift is reapplied every frame while the timer runs and the 9-unit down probe still
		// hits, so its total depends on frame rate and _MaxTimer_Jump. PlayerPrefs.GetInt returns
		// 0 for a missing key, which gives the 500 force.
		if(_TimerJump > 0f && transform.GetComponent<_ChangeGroung>()._DownGround){
			if(PlayerPrefs.GetInt("ChoisedLevelNow") <= 40){
				_rb.AddForce(transform.up * 500f);
			}
			else if(PlayerPrefs.GetInt("ChoisedLevelNow") > 40){
				_rb.AddForce(transform.up * 600f);
			}
		}
		
		
		
		// Keyboard movement skips the wall check and leaves __LeftGo and __RightGo unchanged.
		if(Input.GetKey (KeyCode.D)){
			transform.rotation = R_.transform.rotation;
			transform.position += _MoveForvard.transform.forward * _Speed * Time.deltaTime;
		}
		if(Input.GetKey (KeyCode.A)){
			transform.rotation = L_.transform.rotation;
			transform.position -= _MoveForvard.transform.forward * _Speed * Time.deltaTime; 
		}
		
		
		
		// Same jump rules as the Jump button, but only on the frame the key is pressed, and with a
		// stronger 2500 air jump.
		if(Input.GetKeyDown (KeyCode.Space)){
			if(_TimerJump <= 0f && transform.GetComponent<_ChangeGroung>()._DownGround){
				_TimerJump = _MaxTimer_Jump;
			}
			if(_TimerJump <= 0f && !transform.GetComponent<_ChangeGroung>()._DownGround && !_TwoJump){
				_rb.AddForce(transform.up * 2500f);
				
				_TwoJump = true;
			}
		}	
	}
}
