/*
 * Shows a menu page whose Start calls Aid.showDialog and scales fonts to a 360×600 design, with
 * one button that loads MenuPage.
 */
using UnityEngine;

public class v_gui_menu : MonoBehaviour {
	
	public Texture2D online;
	
	public float resizeWidth;
	public float resizeHeight;
	public GUISkin guiSkin;
	
	float round;
	int intround;

	void Start() {

		Aid.showDialog();

        resizeWidth = Screen.width/360.0f;
        resizeHeight = Screen.height/600.0f;
		// Font size 10 in design units; a 720-wide screen gives 20.
		round = 10*resizeWidth;
		intround = Mathf.RoundToInt (round);
		guiSkin.button.fontSize = intround;
		guiSkin.label.fontSize = intround;
    }
		
	
	void OnGUI(){
		GUI.skin = guiSkin;
		
		if(GUI.Button(new Rect(270*resizeWidth,470*resizeHeight,100*resizeWidth,30*resizeHeight),"メニューへ")){
			Application.LoadLevel("MenuPage");	
		}
	}
}
