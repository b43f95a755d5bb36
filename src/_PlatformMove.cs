/*
 * Moves _PlatformRot back and forth between _OnePoint and _TwoPoint by aiming it at the current
 * target and stepping along its forward axis. It keeps _PlatformBlock at the same position without
 * copying the rotation.
 */
using UnityEngine;

public class _PlatformMove : MonoBehaviour {

	
	public GameObject _PlatformRot;
	
	public GameObject _PlatformBlock;
	
	public GameObject _OnePoint;
	
	public GameObject _TwoPoint;
	
	public GameObject _Target_;
	
	public float _Speed;
	
	public float _Dist;
	
	public bool MoveRight;
	public bool MoveLeft;
	
	void Start () {
		
		_Target_ = _TwoPoint;
		MoveLeft = true;
		
	}
	
	void Update () {
		
		_Dist = Vector3.Distance(_PlatformRot.transform.position, _Target_.transform.position);
		// Copied before the move, so the block trails _PlatformRot by one frame's step.
		_PlatformBlock.transform.position = _PlatformRot.transform.position; 
		_PlatformRot.transform.LookAt(_Target_.transform);
		if(_Dist < 1f){
			
			if(MoveRight){
				_Target_ = _TwoPoint;
				MoveLeft = true;
				MoveRight = false;
				
			}
			else if(MoveLeft){
				_Target_ = _OnePoint; 
				MoveRight = true;
				MoveLeft = false;
			}
		}
		
		if(_Dist > 1f){
			_PlatformRot.transform.position +=  _PlatformRot.transform.forward * _Speed * Time.deltaTime;
		}
		
	}
}
