/*
 * Each frame, casts two rays from _Me: forward for _dist units and down for 9 units.
 * _ForwardGround or _DownGround is set when the ray's nearest hit is not tagged Bot, _Taked or
 * Caster. Both flags are cleared first, so they reflect only the current frame.
 */
using UnityEngine;

public class _ChangeGroung : MonoBehaviour {
	
	public bool _ForwardGround;
	
    public bool _DownGround;
	
    public float _dist;
    public GameObject _Me;
	
	void Start () {
	
	}
	
	
	void Update () {
		
		_ForwardGround = false;
		_DownGround = false;
		
       Ray _rayForw = new Ray(_Me.transform.position, _Me.transform.forward);
       Ray _rayDown = new Ray(_Me.transform.position, -_Me.transform.up);
        
        RaycastHit _hitForw;
        RaycastHit _hitDown = default(RaycastHit);
        
        if(Physics.Raycast(_rayForw, out _hitForw, _dist))
        {
			
			// Only the nearest collider counts, so a Bot standing in front of a wall leaves the
			// flag false.
			if(_hitForw.transform.tag != "Bot" && _hitForw.transform.tag != "_Taked" && _hitForw.transform.tag != "Caster"){
				_ForwardGround = true;
			}
			
		}
		
		if(Physics.Raycast(_rayDown, out _hitDown, 9f))
        {
			
			if(_hitDown.transform.tag != "Bot" && _hitDown.transform.tag != "_Taked" && _hitDown.transform.tag != "Caster"){
				_DownGround = true;
			}
			
		}
		
		
		Debug.DrawLine(_Me.transform.position, _hitDown.point, Color.red);
		Debug.DrawLine(_Me.transform.position, _hitForw.point, Color.blue);
	}
}
