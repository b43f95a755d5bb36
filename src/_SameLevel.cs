/*
 * Draws a fixed grid of 21 buttons, each loading the build-index scene whose number is on its
 * label, from 1 to 21. No unlock check is made, so every button is always available regardless of
 * what PlayerPrefs holds.
 */
using UnityEngine;

public class _SameLevel : MonoBehaviour {

	
	void Start () {
		
		
	}
	
	void Update () {
		
		
	}
	
	void OnGUI(){
		
		
		
	// Buttons are 100 by 50. Columns start at x 10, 110, 210, 310 and 410, and rows at y 10, 60,
	// 110, 160 and 210.
	if(GUI.Button(new Rect(10f, 10f, 100f, 50f), "Level_1")){
			
			Application.LoadLevel(1);	
		}
		
		
		if(GUI.Button(new Rect(10f, 60f, 100f, 50f), "Level_2")){
			
			Application.LoadLevel(2);	
		}
		
		
		if(GUI.Button(new Rect(10f, 110f, 100f, 50f), "Level_3")){
			
			Application.LoadLevel(3);	
		}
		
		
		if(GUI.Button(new Rect(10f, 160f, 100f, 50f), "Level_4")){
			
			Application.LoadLevel(4);	
		}
		
		
		
		if(GUI.Button(new Rect(110f, 10f, 100f, 50f), "Level_5")){
			
			Application.LoadLevel(5);	
		}
		
		
		if(GUI.Button(new Rect(110f, 60f, 100f, 50f), "Level_6")){
			
			Application.LoadLevel(6);	
		}
		
		
		if(GUI.Button(new Rect(110f, 110f, 100f, 50f), "Level_7")){
			
			Application.LoadLevel(7);	
		}
		
		
		
		
		// Level_8 takes the last row of the first column, so Level_9 and Level_10 continue the
		// second column below Level_7.
		if(GUI.Button(new Rect(10f, 210f, 100f, 50f), "Level_8")){
			
			Application.LoadLevel(8);	
		}
		
		
		
		
		if(GUI.Button(new Rect(110f, 160f, 100f, 50f), "Level_9")){
			
			Application.LoadLevel(9);	
		}
		
		
		if(GUI.Button(new Rect(110f, 210f, 100f, 50f), "Level_10")){
			
			Application.LoadLevel(10);	
		}
		
		
		
		
		
		// Scenes 11 to 20 fill the third and fourth columns from top to bottom, five per column.
		if(GUI.Button(new Rect(210f, 10f, 100f, 50f), "11(new World)")){
			
			Application.LoadLevel(11);	
		}
		
		
		if(GUI.Button(new Rect(210f, 60f, 100f, 50f), "12(new World)")){
			
			Application.LoadLevel(12);	
		}
		
		
		if(GUI.Button(new Rect(210f, 110f, 100f, 50f), "13(new World)")){
			
			Application.LoadLevel(13);	
		}
		
		
		if(GUI.Button(new Rect(210f, 160f, 100f, 50f), "14(new World)")){
			
			Application.LoadLevel(14);	
		}
		
		
				
		if(GUI.Button(new Rect(210f, 210f, 100f, 50f), "15(new World)")){
			
			Application.LoadLevel(15);	
		}
		
		
		
		if(GUI.Button(new Rect(310f, 10f, 100f, 50f), "16(new World)")){
			
			Application.LoadLevel(16);	
		}
		
		
		if(GUI.Button(new Rect(310f, 60f, 100f, 50f), "17(new World)")){
			
			Application.LoadLevel(17);	
		}
		
		
		if(GUI.Button(new Rect(310f, 110f, 100f, 50f), "18(new World)")){
			
			Application.LoadLevel(18);	
		}
		
		
		if(GUI.Button(new Rect(310f, 160f, 100f, 50f), "19(new World)")){
			
			Application.LoadLevel(19);	
		}
		
		
				
		if(GUI.Button(new Rect(310f, 210f, 100f, 50f), "20(new World)")){
			
			Application.LoadLevel(20);	
		}
		
		
		// Scene 21 is the only button in the fifth column.
		if(GUI.Button(new Rect(410f, 10f, 100f, 50f), "21(Winter)")){
			
			Application.LoadLevel(21);	
		}
		
		
		
		
		
	}
	
}
