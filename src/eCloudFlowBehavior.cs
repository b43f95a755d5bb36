using UnityEngine;

/// <summary>
/// 雲の動き方
/// </summary>
public enum eCloudFlowBehavior 
    {
    /// <summary>
    /// 左右入れ替え
    /// </summary>
    SwitchLeftRight,
    /// <summary>
    /// 同じ方向に流して消す
    /// </summary>
    FlowTheSameWay,
    }
