/*
 * Enumerates character movement states, numbered consecutively from IDLE at zero through
 * WALL_JUMPING at eight.
 */
using UnityEngine;

[System.Flags]
public enum CharacterState
{
    IDLE        = 0,
    WALKING     = 1,
    RUNNING     = 2,
    JUMPING     = 3,
    FALLING     = 4,
    SLIDING     = 5,
    HOLDING     = 6,
    CLIMBING    = 7,
    WALL_JUMPING    = 8
};
