/*
 * Draws a title menu with Unity's immediate-mode GUI and lets the player pick one of fifty levels
 * grouped into five worlds of ten. The public window field is the only screen state. OnGUI
 * compares it against 0 through 6 on every GUI event and draws the matching screen, and the
 * buttons move between screens by assigning it. Start first turns a stored Level of 0 into 1, and
 * every tile then compares its level number against that key. Picking an unlocked level writes its
 * number to ChoisedLevelNow and loads the scene whose build index equals that number.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once and OnGUI once per GUI event, which can be several times a frame. Every
/// rectangle is rebuilt from Screen.width and Screen.height on each call, so the layout follows a
/// resolution change without any cached sizes.
/// </summary>
public class menu : MonoBehaviour {
	
	/// <summary>
	/// Prefab cloned by the exit button at this object's position and rotation just before
	/// quitting. Because it is typed as Transform, Instantiate hands back the clone's Transform.
	/// </summary>
	public Transform Banner;
	
	/// <summary>
	/// Full-screen background style used only on the main screen, window 0.
	/// </summary>
	public GUIStyle BackGroundMenu;
	/// <summary>
	/// Full-screen background shared by the world list, window 1, and all five level grids, windows
	/// 2 to 6.
	/// </summary>
	public GUIStyle BackGroundLevelChoised;
	/// <summary>
	/// Style of the Play button on window 0; the button draws no text, so any label it shows has to
	/// come from the style itself.
	/// </summary>
	public GUIStyle _PlayeButton;
	public GUIStyle _BackButton;
	/// <summary>
	/// Drawn as a second full-screen box that carries only the title text, Worlds or Levels, so
	/// this style's alignment and font decide where that title lands.
	/// </summary>
	public GUIStyle _FontButton;
	/// <summary>
	/// Tile style for an unlocked level. The locked style below is drawn in the very same
	/// rectangle, so a level keeps its place on screen when it unlocks.
	/// </summary>
	public GUIStyle _ButtonLevel;
	public GUIStyle _ButtonLevel_Closed;
	
	
	/// <summary>
	/// Styles for the five world tiles on window 1. Each one opens the window whose number is one
	/// higher, e.g. _ButtonMap_2 opens window 3 with levels 11 to 20.
	/// </summary>
	public GUIStyle _ButtonMap_1;
	public GUIStyle _ButtonMap_2;
	public GUIStyle _ButtonMap_3;
	public GUIStyle _ButtonMap_4;
	public GUIStyle _ButtonMap_5;
	/// <summary>
	/// Exit button style on window 0; it shares its rectangle with the back button of the other
	/// screens.
	/// </summary>
	public GUIStyle _Exit;
	/// <summary>
	/// Draws the slot number 1 to 10 over an unlocked tile; locked tiles get no number.
	/// </summary>
	public GUIStyle _TExt;
	
	
	
	
	/// <summary>
	/// Screen selector: 0 is the main screen, 1 the world list, and 2 to 6 the level grids of
	/// worlds 1 to 5. Any other value draws nothing, since no block matches it. Because the field
	/// is public, its Inspector value decides which screen shows first.
	/// </summary>
	public int window;
	public float w;
	public float s;
	public float a;
	public float d;
	
	// Use this for initialization
	void Start () {
		// PlayerPrefs.GetInt returns 0 for a missing key, so on a first run this unlocks level 1.
		// A stored value of 1 or more, or a negative one, is left as it is. Without this step a
		// fresh install would show all fifty tiles closed, since the lowest threshold is 1.
		if (PlayerPrefs.GetInt("Level") == 0) {
			PlayerPrefs.SetInt("Level", 1);
		}
	
	}
	
	// Update is called once per frame
	void Update () {
	}
	
	/// <summary>
	/// Each screen is a separate if, not an else-if. A click that changes window is therefore
	/// followed in the same call by the block for the new value, when that block comes later:
	/// pressing Play sets window to 1 and the world list is drawn in this same pass. A return to 0
	/// from a later block shows up only on the next call, because block 0 has already been passed.
	/// </summary>
	void OnGUI () {
		
		
		
		if (window == 0) {
			
			// IMGUI paints in call order, so the background is drawn first to stay behind the
			// buttons that follow.
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), string.Empty, BackGroundMenu);
			
		
		// At 1920 by 1080 this rectangle is x 685.7, y 830.8, size 548.6 by 240, so the button
		// sits near bottom centre and its lower edge ends at 1070.8.
		if (GUI.Button(new Rect(Screen.width/2.8f,Screen.height/1.3f,Screen.width/3.5f,Screen.height/4.5f), string.Empty, _PlayeButton)) {
				window = 1;
				
		}
		
			
			
			// The exit button sits bottom right, on the spot that the back button takes on the
			// other screens.
			if (GUI.Button (new Rect(Screen.width/1.2f,Screen.height/1.15f, (Screen.width/6), (Screen.height/8)), string.Empty,_Exit)) {
				// The tag lookup runs twice, once to test and once to fetch the object to destroy.
				// Destroy takes effect at the end of the frame, after which a new clone of the
				// prefab is made and Quit is requested. FindGameObjectWithTag throws when the tag
				// is not defined in the project, so a Banner tag must exist.
				if (GameObject.FindGameObjectWithTag("Banner")) {
					Destroy(GameObject.FindGameObjectWithTag("Banner"));
				}
				Instantiate(Banner,transform.position,transform.rotation);
				// Application.Quit is ignored in the editor, so this path only completes in a
				// built player.
				Application.Quit();
			}
		
		}
		
		
		if (window == 1) {
			
			
			// The five world tiles only switch window. The grid a tile opens is drawn later in
			// this same OnGUI call, because its block follows this one.
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), string.Empty, BackGroundLevelChoised);
			// Same full-screen rectangle as the background; only the style's text placement moves
			// the title away from the top-left corner.
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), "Worlds", _FontButton);
			
			// World tiles measure Screen.width/4.8 by Screen.height/3.5, which is 400 by 308.6 at
			// 1920 by 1080. Screen.width/30 and Screen.height/5 are integer divisions and drop the
			// fraction: 1920/30 gives 64 and 1080/5 gives 216, while the float divisors keep
			// theirs.
			if (GUI.Button(new Rect((Screen.width/30), (Screen.height/5),Screen.width/4.8f, Screen.height/3.5f), string.Empty,_ButtonMap_1)) {
				window = 2;
			}
		
		
			// World 2's tile sits on the right of the top row, at x 1454.5 when the screen is 1920
			// wide. World 3's sits in the middle at x 764.9, so the on-screen order from left to
			// right is 1, 3, 2. Moving a tile means changing its divisor, not reordering the code.
			if (GUI.Button(new Rect(Screen.width/1.32f, (Screen.height/5),Screen.width/4.8f, Screen.height/3.5f), string.Empty,_ButtonMap_2)) {
				window = 3;
			}
		
		
			// Middle of the top row: at 1920 wide it spans 764.9 to 1164.9, between world 1's tile
			// (64 to 464) and world 2's (1454.5 to 1854.5).
			if (GUI.Button(new Rect(Screen.width/2.51f, (Screen.height/5),Screen.width/4.8f, Screen.height/3.5f), string.Empty,_ButtonMap_3)) {
				window = 4;
			}
		
		
			// Bottom row at y 1080/1.7 = 635.3. At 1920 wide, x 426.7 here and 1109.8 for world 5
			// place these two tiles between the top row's columns.
			if (GUI.Button(new Rect(Screen.width/4.5f, Screen.height/1.7f,Screen.width/4.8f, Screen.height/3.5f), string.Empty,_ButtonMap_4)) {
				window = 5;
			}
		
		
			if (GUI.Button(new Rect(Screen.width/1.73f, Screen.height/1.7f,Screen.width/4.8f, Screen.height/3.5f), string.Empty,_ButtonMap_5)) {
				window = 6;
			}
		
		
			// Same rectangle as the exit button on window 0: x 1600, y 939.1, size 320 by 135 at
			// 1920 by 1080, so its right edge meets the screen edge exactly.
			if (GUI.Button(new Rect(Screen.width/1.2f,Screen.height/1.15f, (Screen.width/6), (Screen.height/8)), string.Empty,_BackButton)) {
				window = 0;
			}
		
		
			
		
		
		}
		
		
		// World 1. All five grids follow one pattern: slot i of window n stands for level (n - 2)
		// * 10 + i. That one number is the unlock threshold, the value saved to ChoisedLevelNow
		// and the scene index, so here slot i is simply level i.
		if (window == 2) {
			
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), string.Empty, BackGroundLevelChoised);
			// The title reads Levels on every grid; nothing on screen except the tiles tells the
			// worlds apart.
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), "Levels", _FontButton);
			
			//1
			
			if (PlayerPrefs.GetInt("Level") >= 1) {
				// Grid layout shared by all worlds: columns at Screen.width/25, /4.31, /2.35,
				// /1.63 and /1.25, rows at Screen.height/7.4 and /1.9, tiles Screen.width/6 by
				// Screen.height/4. At 1920 by 1080 the columns start at 76, 445.5, 817.0, 1177.9
				// and 1536, the rows at 145.9 and 568.4, and each tile is 320 by 270. Width/25 and
				// width/6 are integer divisions: at 1366 wide, 1366/25 gives 54, not 54.64.
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					// The choice is stored before LoadLevel so it is already saved when the scene
					// change starts. Because the level number doubles as the build index, build
					// entries 1 to 50 must be the levels in order.
					PlayerPrefs.SetInt("ChoisedLevelNow", 1);
					Application.LoadLevel(1);
				}
				// Drawn after the tile in the same rectangle so the number lies on top. Its return
				// value is discarded, so a click on it starts no level by itself.
				GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"1",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//2	
			if (PlayerPrefs.GetInt("Level") >= 2) {
				// Second column, x Screen.width/4.31, 445.5 at 1920 wide; it leaves a 49.5 gap
				// after slot 1, which ends at 396.
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 2);
					Application.LoadLevel(2);
				}
				// Label "2" is the slot's place within the world. In this first world it happens
				// to equal the level number as well.
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"2",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//3
			if (PlayerPrefs.GetInt("Level") >= 3) {
				// Middle column, x Screen.width/2.35, 817.0 at 1920 wide.
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 3);
					Application.LoadLevel(3);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"3",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//4
			if (PlayerPrefs.GetInt("Level") >= 4) {
				// Fourth column, x Screen.width/1.63, 1177.9 at 1920 wide.
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 4);
					Application.LoadLevel(4);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"4",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//5
			if (PlayerPrefs.GetInt("Level") >= 5) {
				// Last column of the top row. At 1920 wide it spans 1536 to 1856, 64 short of the
				// right edge.
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 5);
					Application.LoadLevel(5);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"5",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//6
			if (PlayerPrefs.GetInt("Level") >= 6) {
				// Slot 6 starts the bottom row at y Screen.height/1.9. With tiles Screen.height/4
				// tall, at 1080 high the rows cover 145.9 to 415.9 and 568.4 to 838.4, with 152.5
				// between them.
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 6);
					Application.LoadLevel(6);
				}
				GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"6",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//7
			if (PlayerPrefs.GetInt("Level") >= 7) {
				// Bottom row, second column; it uses the same x divisor as slot 2, so the columns
				// line up across the two rows.
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 7);
					Application.LoadLevel(7);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"7",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//8	
			if (PlayerPrefs.GetInt("Level") >= 8) {
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 8);
					Application.LoadLevel(8);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"8",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//9
			if (PlayerPrefs.GetInt("Level") >= 9) {
				// Level 9 needs Level of at least 9; its tile sits beneath slot 4 in the fourth
				// column.
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 9);
					Application.LoadLevel(9);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"9",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//10
			if (PlayerPrefs.GetInt("Level") >= 10) {
				// Top of world 1: once Level reaches 10, every tile on this grid is live.
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 10);
					Application.LoadLevel(10);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"10",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			
			// Back from a grid sets window to 0, the main screen, not 1, the world list, so
			// reaching another world means pressing Play again.
			if (GUI.Button(new Rect(Screen.width/1.2f,Screen.height/1.15f, (Screen.width/6), (Screen.height/8)), string.Empty,_BackButton)) {
				window = 0;
			}
			
			
			
			
		}
		
		
		// World 2, opened by _ButtonMap_2. Slot i is level 10 + i, so the labels restart at 1
		// while the thresholds, saved values and scene indices run from 11 to 20.
		if (window == 3) {
			
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), string.Empty, BackGroundLevelChoised);
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), "Levels", _FontButton);
			
			//1
			
			if (PlayerPrefs.GetInt("Level") >= 11) {
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 11);
					Application.LoadLevel(11);
				}
				GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"1",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//2	
			if (PlayerPrefs.GetInt("Level") >= 12) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 12);
					Application.LoadLevel(12);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"2",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//3
			if (PlayerPrefs.GetInt("Level") >= 13) {
				// Slot 3 on this grid writes 13 and loads scene 13. The saved value is the global
				// level number, not the "3" that _TExt draws.
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 13);
					Application.LoadLevel(13);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"3",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//4
			if (PlayerPrefs.GetInt("Level") >= 14) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 14);
					Application.LoadLevel(14);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"4",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//5
			if (PlayerPrefs.GetInt("Level") >= 15) {
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 15);
					Application.LoadLevel(15);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"5",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//6
			if (PlayerPrefs.GetInt("Level") >= 16) {
				// Bottom-left slot of world 2, level 16, drawn at the same spot as level 6 on
				// world 1's grid.
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 16);
					Application.LoadLevel(16);
				}
				GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"6",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//7
			if (PlayerPrefs.GetInt("Level") >= 17) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 17);
					Application.LoadLevel(17);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"7",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//8	
			if (PlayerPrefs.GetInt("Level") >= 18) {
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 18);
					Application.LoadLevel(18);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"8",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//9
			if (PlayerPrefs.GetInt("Level") >= 19) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 19);
					Application.LoadLevel(19);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"9",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//10
			if (PlayerPrefs.GetInt("Level") >= 20) {
				// Level 20 is world 2's last slot; Level 20 or more makes this whole grid live.
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 20);
					Application.LoadLevel(20);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"10",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			
			// Like every grid's back button, this returns to the main screen and leaves the world
			// list behind.
			if (GUI.Button(new Rect(Screen.width/1.2f,Screen.height/1.15f, (Screen.width/6), (Screen.height/8)), string.Empty,_BackButton)) {
				window = 0;
			}
			
			
			
			
		}
		
		
		// World 3, opened by the middle tile of the world list's top row: levels 21 to 30, checked
		// against the same Level key.
		if (window == 4) {
			
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), string.Empty, BackGroundLevelChoised);
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), "Levels", _FontButton);
			
			//1
			
			if (PlayerPrefs.GetInt("Level") >= 21) {
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 21);
					Application.LoadLevel(21);
				}
				GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"1",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//2	
			if (PlayerPrefs.GetInt("Level") >= 22) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 22);
					Application.LoadLevel(22);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"2",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//3
			if (PlayerPrefs.GetInt("Level") >= 23) {
				// Slot 3 of world 3 saves 23 and loads scene 23.
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 23);
					Application.LoadLevel(23);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"3",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//4
			if (PlayerPrefs.GetInt("Level") >= 24) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 24);
					Application.LoadLevel(24);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"4",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//5
			if (PlayerPrefs.GetInt("Level") >= 25) {
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 25);
					Application.LoadLevel(25);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"5",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//6
			if (PlayerPrefs.GetInt("Level") >= 26) {
				// Level 26 opens the bottom row of world 3 at the left column.
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 26);
					Application.LoadLevel(26);
				}
				GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"6",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//7
			if (PlayerPrefs.GetInt("Level") >= 27) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 27);
					Application.LoadLevel(27);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"7",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//8	
			if (PlayerPrefs.GetInt("Level") >= 28) {
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 28);
					Application.LoadLevel(28);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"8",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//9
			if (PlayerPrefs.GetInt("Level") >= 29) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 29);
					Application.LoadLevel(29);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"9",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//10
			if (PlayerPrefs.GetInt("Level") >= 30) {
				// World 3's last slot, level 30.
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 30);
					Application.LoadLevel(30);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"10",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			
			// Back to window 0. Since window 0's block sits earlier in OnGUI, the main screen
			// appears on the next GUI call rather than in this one.
			if (GUI.Button(new Rect(Screen.width/1.2f,Screen.height/1.15f, (Screen.width/6), (Screen.height/8)), string.Empty,_BackButton)) {
				window = 0;
			}
			
			
			
			
		}
		
		
		// World 4, opened by the left tile of the world list's bottom row: levels 31 to 40.
		if (window == 5) {
			
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), string.Empty, BackGroundLevelChoised);
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), "Levels", _FontButton);
			
			//1
			
			if (PlayerPrefs.GetInt("Level") >= 31) {
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 31);
					Application.LoadLevel(31);
				}
				GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"1",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//2	
			if (PlayerPrefs.GetInt("Level") >= 32) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 32);
					Application.LoadLevel(32);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"2",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//3
			if (PlayerPrefs.GetInt("Level") >= 33) {
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 33);
					Application.LoadLevel(33);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"3",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//4
			if (PlayerPrefs.GetInt("Level") >= 34) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 34);
					Application.LoadLevel(34);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"4",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//5
			if (PlayerPrefs.GetInt("Level") >= 35) {
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 35);
					// Slot 5 loads scene 35; like every slot, it writes ChoisedLevelNow first.
					Application.LoadLevel(35);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"5",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//6
			if (PlayerPrefs.GetInt("Level") >= 36) {
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 36);
					Application.LoadLevel(36);
				}
				GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"6",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//7
			if (PlayerPrefs.GetInt("Level") >= 37) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 37);
					Application.LoadLevel(37);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"7",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//8	
			if (PlayerPrefs.GetInt("Level") >= 38) {
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 38);
					Application.LoadLevel(38);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"8",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//9
			if (PlayerPrefs.GetInt("Level") >= 39) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 39);
					// Slot 9 of world 4 is level 39 and sits beneath slot 4 in the fourth column.
					Application.LoadLevel(39);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"9",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//10
			if (PlayerPrefs.GetInt("Level") >= 40) {
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 40);
					Application.LoadLevel(40);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"10",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			
			// Same back rectangle as every other screen, bottom right.
			if (GUI.Button(new Rect(Screen.width/1.2f,Screen.height/1.15f, (Screen.width/6), (Screen.height/8)), string.Empty,_BackButton)) {
				window = 0;
			}
			
			
			
			
		}
		
		
		// World 5, opened by the right tile of the world list's bottom row: levels 41 to 50, the
		// highest scene indices this menu loads. A Level above 50 unlocks nothing further.
		if (window == 6) {
			
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), string.Empty, BackGroundLevelChoised);
			GUI.Box(new Rect (0,0,Screen.width,Screen.height), "Levels", _FontButton);
			
			//1
			
			if (PlayerPrefs.GetInt("Level") >= 41) {
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 41);
					Application.LoadLevel(41);
				}
				GUI.Button (new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"1",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//2	
			if (PlayerPrefs.GetInt("Level") >= 42) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 42);
					Application.LoadLevel(42);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"2",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//3
			if (PlayerPrefs.GetInt("Level") >= 43) {
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 43);
					Application.LoadLevel(43);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"3",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//4
			if (PlayerPrefs.GetInt("Level") >= 44) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 44);
					Application.LoadLevel(44);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"4",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//5
			if (PlayerPrefs.GetInt("Level") >= 45) {
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 45);
					Application.LoadLevel(45);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),"5",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/7.4f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//6
			if (PlayerPrefs.GetInt("Level") >= 46) {
				if (GUI.Button (new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 46);
					// Slot 6 loads scene 46, bottom-left of the last grid.
					Application.LoadLevel(46);
				}
				GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"6",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/25),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//7
			if (PlayerPrefs.GetInt("Level") >= 47) {
				if (GUI.Button (new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 47);
					Application.LoadLevel(47);
				}
				GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"7",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/4.31f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//8	
			if (PlayerPrefs.GetInt("Level") >= 48) {
				if (GUI.Button (new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 48);
					Application.LoadLevel(48);
				}
				GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"8",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/2.35f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//9
			if (PlayerPrefs.GetInt("Level") >= 49) {
				if (GUI.Button (new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 49);
					Application.LoadLevel(49);
				}
				GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"9",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.63f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			//10
			if (PlayerPrefs.GetInt("Level") >= 50) {
				// The last slot. LoadLevel(50) needs at least 51 scenes in the build list, since
				// indices start at 0.
				if (GUI.Button (new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel)) {
					PlayerPrefs.SetInt("ChoisedLevelNow", 50);
					Application.LoadLevel(50);
				}
				GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),"10",_TExt);
			}
			else if (GUI.Button(new Rect((Screen.width/1.25f),(Screen.height/1.9f),(Screen.width/6),(Screen.height/4)),string.Empty,_ButtonLevel_Closed)) {
				
			}
			
			
			// Leaving the last world also returns to the main screen; window then stays 0 until
			// Play is pressed again.
			if (GUI.Button(new Rect(Screen.width/1.2f,Screen.height/1.15f, (Screen.width/6), (Screen.height/8)), string.Empty,_BackButton)) {
				window = 0;
			}
			
			
			
			
		}
		
		
		
		
		
	}
}
