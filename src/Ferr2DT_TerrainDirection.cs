using UnityEngine;

/// <summary>
/// Saved as integers by Unity, so member order must stay fixed; Top is default.
/// </summary>
public enum Ferr2DT_TerrainDirection
{
    /// <summary>
    /// The terrain will be tiled above the path.
    /// </summary>
    Top,
   
    /// <summary>
    /// The terrain will be tiled to the left of the path.
    /// </summary>
    Left,
 
    /// <summary>
    /// The terrain will be tiled to the right of the path.
    /// </summary>
    Right,
 
    /// <summary>
    /// The terrain will be tiled below the path.
    /// </summary>
    Bottom
}
