/*
 * Declares a MonoBehaviour component with no members, which can still be attached to a GameObject.
 */
using UnityEngine;

//モジュールをインポートする

using UnityEngine.SceneManagement;//シーン管理のためシーン管理のモジュールをインポート  

public class Button_LoadScene : MonoBehaviour {
}
