/*
 * Lists the Stop, Loop and Next modes; an unset value defaults to Stop.
 */
using UnityEngine;

public enum Ferr2D_LoopMode
{
    Stop,
    Loop,
    Next
}
