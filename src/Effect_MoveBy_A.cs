/*
 * Declares an empty MonoBehaviour component that adds no behaviour when attached.
 */
using UnityEngine;

public class Effect_MoveBy_A : MonoBehaviour {

}
