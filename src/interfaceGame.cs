/*
 * Runs the in-level HUD and the death, pause and game-over flow for the object it sits on. Update
 * watches health each frame. When health reaches zero it swaps in a banner, starts a one-second
 * timer, spawns the death effects once and hides the sprite. When the timer runs out it sets the
 * game-over flag. OnGUI draws lives and points, and while paused or game over it freezes time and
 * offers restart, menu or resume buttons.
 */
using UnityEngine;

public class interfaceGame : MonoBehaviour {
	public 	GUIStyle 	_LifeInter;
	public 	GUIStyle 	_FountInter;
	public 	GUIStyle 	_ClubnikaInter;

	public 	GUIStyle 	_Pause_ButtonInter;
	public 	GUIStyle 	_Resume_ButtonInter;
	public 	GUIStyle 	_Restart_ButtonInter;
	public 	GUIStyle 	_MainMenu_ButtonInter;

	public 	GUIStyle 	_Pause_BoxInter;
	public 	GUIStyle 	_GameOver_BoxInter;
	public 	GUIStyle 	_Black_BoxInter;

	public Transform	Banner;
	public AudioClip	_DeadAudio;

	public float		DeadTime;
	public int			LevelNam;
	public int			MenuNam;

	public bool 		_IsPause;
	public bool 		_Dead;
	public bool 		_IsDead_Body;
	public bool 		_IsGameOver;

	public int 			Healght;
	public int 			Points;

	public Transform	Dead_Elipsoid;
	public Transform	Dead_Body;

	public float 		w;
	public float 		s;
	public float 		a;
	public float 		d;

	void Start () {
		// Pause and game over set the time scale to 0, so it is reset here. Health always starts
		// at 3, whatever the Inspector holds.
		Time.timeScale 	= 1;
		Healght			= 3;
	}

	void Update () {
		// This lookup runs every frame and throws if no object tagged "Caster" with an _EndOfMap
		// component exists.
		Banner = GameObject.FindGameObjectWithTag("Caster").GetComponent<_EndOfMap>()._Banerrr;

		if(DeadTime > 0){
			DeadTime -= Time.deltaTime;
		}
		// The !_Dead guard lets this branch run only once. Any existing banner is destroyed so
		// that only the new one remains.
		if(Healght <= 0 && !_Dead){
			_Dead = true;
			if(GameObject.FindGameObjectWithTag("Banner")){
				Destroy(GameObject.FindGameObjectWithTag("Banner"));
			}
			Instantiate(Banner, transform.position, transform.rotation);
			DeadTime = 1;
		}
		// Game over waits until the one-second timer has elapsed and the death effects have been
		// spawned.
		if(Healght <= 0 && DeadTime <= 0 && _Dead && _IsDead_Body){
			_IsGameOver = true;
		}
		// DeadTime was just set to 1, so this runs in the same frame that death is detected.
		// _IsDead_Body then blocks any repeat.
		if(DeadTime > 0 && _Dead && !_IsDead_Body){
			GameObject.FindGameObjectWithTag("MainCamera").audio.PlayOneShot (_DeadAudio);
			Instantiate(Dead_Elipsoid, transform.position, Quaternion.identity);
			Instantiate(Dead_Body, transform.position, Quaternion.identity);
			_IsDead_Body = true;
			transform.GetComponent<SpriteRenderer>().enabled = false;
		}
	}

	/// <summary>
	/// Positions are fractions of the screen size. For example, on a 1920-wide screen the life box
	/// starts at x = 1920/100 = 19 (integer division) and is 1920/8.5 ≈ 225.9 wide.
	/// </summary>
	void OnGUI(){
		//LIFE BOX
		GUI.Box (new Rect (Screen.width/100,Screen.height/100, Screen.width/8.5f, Screen.height/6.7f), string.Empty, _LifeInter);
		//CLUBNIKA BOX
		GUI.Box (new Rect (Screen.width/1.11f, Screen.height/100, Screen.width/11, Screen.height/6.7f), string.Empty, _ClubnikaInter);
		//FOUNT TEXT
		GUI.Box (new Rect (Screen.width/7.3f, Screen.height/9, Screen.width/11, Screen.height/6.7f), ("x"+Healght), _FountInter);
		GUI.Box (new Rect (Screen.width/1.17f, Screen.height/9, Screen.width/11, Screen.height/6.7f), ("x"+Points), _FountInter);
		//Pause BUTTON
		if(!_IsPause && !_IsGameOver && GUI.Button (new Rect (Screen.width/2.15f, Screen.height/100, Screen.width/14, Screen.height/10), string.Empty, _Pause_ButtonInter)){
			Time.timeScale	= 0;
			_IsPause		= true;
		}


		//PAUSE MENU===========================================================================================
		if(_IsPause){
			// OnGUI can run several times per frame, so this check keeps it to a single banner.
			if(!GameObject.FindGameObjectWithTag("Banner")){
				Instantiate(Banner, transform.position, transform.rotation);
			}
			//PAUSE TINT
			GUI.Box (new Rect (0, 0, Screen.width, Screen.height), string.Empty, _Black_BoxInter);
			//RESUME BOX
			GUI.Box (new Rect (Screen.width/3.8f, Screen.height/12, Screen.width/2, Screen.height/2.5f), string.Empty, _Pause_BoxInter);
			//MAIIN MENU BUTTON
			if(GUI.Button (new Rect (Screen.width/1.63f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _MainMenu_ButtonInter)){
				// The time scale carries over across level loads, so it is restored before
				// leaving.
				Time.timeScale	= 1;
				Application.LoadLevel(MenuNam);
			}
			//RESTART BUTTON
			if(GUI.Button (new Rect (Screen.width/3.8f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _Restart_ButtonInter)){
				Time.timeScale	= 1;
				// Restart loads the index stored under "ChoisedLevelNow", not LevelNam.
				Application.LoadLevel(PlayerPrefs.GetInt("ChoisedLevelNow"));
			}
			//RESUME BUTTON
			if(GUI.Button (new Rect (Screen.width/2.29f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _Resume_ButtonInter)){
				Time.timeScale	= 1;
				if(GameObject.FindGameObjectWithTag("Banner")){
					Destroy(GameObject.FindGameObjectWithTag("Banner"));
				}
				_IsPause		= false;
			}
		}

		//If is game over===========================================================================================
		if(_IsGameOver){
			// This is set on every OnGUI call, so time stays frozen while the game-over screen is
			// shown.
			Time.timeScale	= 0;
			//PAUSE TINT
			GUI.Box (new Rect (0, 0, Screen.width, Screen.height), string.Empty, _Black_BoxInter);
			//GAME OVER BOX
			GUI.Box (new Rect (Screen.width/3.8f, Screen.height/12, Screen.width/2, Screen.height/2.5f), string.Empty, _GameOver_BoxInter);
			//MAIIN MENU BUTTON
			if(GUI.Button (new Rect (Screen.width/1.63f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _MainMenu_ButtonInter)){
				Time.timeScale	= 1;
				_IsGameOver		= false;
				Application.LoadLevel(MenuNam);
			}
			//RESTART BUTTON
			if(GUI.Button (new Rect (Screen.width/3.8f, Screen.height/2, Screen.width/6.5f, Screen.height/11), string.Empty, _Restart_ButtonInter)){
				Time.timeScale	= 1;
				_IsGameOver		= false;
				Application.LoadLevel(PlayerPrefs.GetInt("ChoisedLevelNow"));
			}
		}
	}
}
