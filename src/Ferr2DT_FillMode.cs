using UnityEngine;

/// <summary>
/// Unity saves enum fields as integers, so reordering or inserting members remaps saved values;
/// Closed is zero, the default.
/// </summary>
public enum Ferr2DT_FillMode
{
    /// <summary>
    /// Creates a fill from the path to the bottom of the terrain.
    /// </summary>
    Closed,
 
    /// <summary>
    /// Creates a skirt for the terrain.
    /// </summary>
    Skirt,
 
    /// <summary>
    /// No FillMode will be used.
    /// </summary>
    None,
 
    /// <summary>
    /// Like Closed, but without a bottom, and with caps at the two ends.
    /// When InvertedClosed, the path direction is inverted too, so the
    /// inside of the path is solid, not the outside.
    /// </summary>
    InvertedClosed
}
