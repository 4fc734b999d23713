/*
 * Sizes a GUI texture to the 360×600 reference screen and offsets it by -180 and -300 so it is
 * centred on its position. It tints the texture grey at half alpha.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_BK_MENUPAGE : MonoBehaviour {


	public Texture one;
	public Texture two;
	public Texture three;
	public Texture four;

	Color  color ;
	
	bool flag;
	
	public Rect backRext;
	float resizeWidth;//比率を整える
	float resizeHeight;//比率を整える

	float width_moov = -180.0f;
	// Use this for initialization
	void Start () {
		
		resizeWidth = Screen.width/360.0f;
		resizeHeight = Screen.height/600.0f;
		
		color.a = 0.5f;
		color.b = 0.5f;
		color.r = 0.5f;
		color.g = 0.5f;
	}
	
	// Update is called once per frame
	void Update () {
		guiTexture.color = color;
		
		backRext = new Rect(resizeWidth*width_moov, resizeHeight*-300f,resizeWidth*360.0f,resizeHeight*600.0f);
		guiTexture.pixelInset = backRext;
		
		// While a level-up is flagged, r, g and b drop by 0.01 per frame from 0.5 until r falls
		// below 0.3, which takes about 20 frames. Otherwise the tint resets to 0.5.
		if(Ikusei_Mon_Main.flagLevelUP){
			if(color.r >= 0.3f){
				color.b = color.b - 0.01f;
				color.r = color.r - 0.01f;
				color.g = color.g - 0.01f;
			}
		}else{
			color.a = 0.5f;
			color.b = 0.5f;
			color.r = 0.5f;
			color.g = 0.5f;
		}
	}
}
