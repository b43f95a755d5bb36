using UnityEngine;

/// <summary>
/// Any path used with this terrain must implement the IPath interface.
/// This exposes a RecreatePath method, so the terrain
/// can ask for the path to be recreated.
/// </summary>
public interface Ferr2D_IPath
{
    /// <summary>
    /// Returns nothing, so the implementer must keep the rebuilt path itself.
    /// </summary>
    void RecreatePath();
}
