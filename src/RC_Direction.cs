/*
 * Lists four directions; UP is zero, so an unset field defaults to UP.
 */
using UnityEngine;

public enum RC_Direction {
    UP,
    DOWN,
    LEFT,
    RIGHT
};
