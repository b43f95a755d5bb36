/*
 * Ends a level when the Player collides with it. It swaps any Banner-tagged object for _Banerrr,
 * plays _End through the main camera's audio, freezes time and disables the PlayerControl object.
 * OnGUI then draws the level-complete screen, unlocks the next level in PlayerPrefs and offers
 * menu, restart and next buttons that load scenes by build index.
 */
using UnityEngine;

public class _EndOfMap : MonoBehaviour {
	
	public GUIStyle _Black_BoxInter;
	public GUIStyle _LevelClean_BoxInter;
	public GUIStyle _MainMenu_ButtonInter;
	public GUIStyle _Restart_ButtonInter;
	public GUIStyle _Next_ButtonInter;
	public Transform _Banerrr;
	public AudioClip _End;
	
	public int LevelNam;
	public int MenuNam;
	public int NextLevelNam;
	
	public bool _endMap;
	
	void Start () {
	
		
	
	}
	
	
	void Update () {
		
	}
	
	void OnCollisionEnter(Collision _collision){
		if(_collision.gameObject.tag == "Player"){
			if(GameObject.FindGameObjectWithTag("Banner")){
				Destroy(GameObject.FindGameObjectWithTag("Banner"));
			}
			Instantiate(_Banerrr, transform.position, transform.rotation);
			GameObject.FindGameObjectWithTag("MainCamera").audio.PlayOneShot(_End);
			_endMap = true;
			Time.timeScale = 0f;
			if(GameObject.FindGameObjectWithTag("PlayerControl")){
				GameObject.FindGameObjectWithTag("PlayerControl").SetActive(false);
			}
		}
	}
	
	void OnGUI(){
		
		if(_endMap){
			
			// Runs on every OnGUI call but changes the value only once. For example,
			// ChoisedLevelNow 5 with Level 5 sets Level to 6, after which 5 no longer equals 6.
			if(PlayerPrefs.GetInt("ChoisedLevelNow") == PlayerPrefs.GetInt("Level")){
				PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("ChoisedLevelNow")+1);
			}
			GUI.Box(new Rect(0f, 0f, Screen.width, Screen.height), string.Empty, _Black_BoxInter);
			GUI.Box(new Rect(Screen.width/3.8f, Screen.height/12, Screen.width/2, Screen.height/2.5f), string.Empty, _LevelClean_BoxInter);
			
			// Button x positions are screen fractions. At 1920 wide, restart sits at about 505,
			// next at 838 and main menu at 1178, each about 295 wide.
			if(GUI.Button(new Rect(Screen.width/1.63f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _MainMenu_ButtonInter)){
				Time.timeScale = 1f;
				Application.LoadLevel(MenuNam);
			}
			
			if(GUI.Button(new Rect(Screen.width/3.8f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _Restart_ButtonInter)){
				Time.timeScale = 1f;
				Application.LoadLevel(PlayerPrefs.GetInt("ChoisedLevelNow"));
			}
			
			if(GUI.Button(new Rect(Screen.width/2.29f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _Next_ButtonInter)){
				PlayerPrefs.SetInt("ChoisedLevelNow", PlayerPrefs.GetInt("ChoisedLevelNow")+1);
				Application.LoadLevel(PlayerPrefs.GetInt("ChoisedLevelNow"));
			}
			
		}
		
	}
}
