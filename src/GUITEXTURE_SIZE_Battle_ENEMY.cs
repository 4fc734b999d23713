/*
 * Scales a GUITexture from a 360 by 600 reference layout to the current screen once in Start.
 * Then, every frame, it picks one of the enemy textures by comparing the string
 * Ikusei_Mon_Main.Taikai_Lv against nine fixed values.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_Battle_ENEMY : MonoBehaviour
{
	
	public Rect backRext;
	private float resizeWidth;
	private float resizeHeight;
	
	//以下はいじらなくておk
	public Texture enemy1;
	public Texture enemy2;
	public Texture enemy3;
	public Texture enemy4;
	public Texture enemy5;
	public Texture enemy6;
	public Texture enemy7;
	public Texture enemy8;
	public Texture enemy9;
	public Texture enemy10;

	void Start () {
	
	// Scale factors map reference units to pixels. For example, a 720x1200 screen gives 2 and 2,
	// so the inset becomes x -150, y 160, 300x300.
	resizeWidth = Screen.width/360f;
	resizeHeight = Screen.height/600f;
	
	backRext = new Rect(resizeWidth*-75,resizeHeight*80,resizeWidth*150,resizeHeight*150);
	guiTexture.pixelInset = backRext;

	}
	
	void Update ()
	{
		// A value matching none of the nine strings leaves whatever texture was last set.
		if(Ikusei_Mon_Main.Taikai_Lv == "E"){
			this.guiTexture.texture = enemy1;
		}
		else if(Ikusei_Mon_Main.Taikai_Lv == "D"){
			this.guiTexture.texture = enemy2;
		}
		else if(Ikusei_Mon_Main.Taikai_Lv == "C"){
			this.guiTexture.texture = enemy3;
		}
		else if(Ikusei_Mon_Main.Taikai_Lv == "B"){
			this.guiTexture.texture = enemy4;
		}
		else if(Ikusei_Mon_Main.Taikai_Lv == "A"){
			this.guiTexture.texture = enemy5;
		}
		else if(Ikusei_Mon_Main.Taikai_Lv == "S"){
			this.guiTexture.texture = enemy6;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "BRONZE"){
			this.guiTexture.texture = enemy7;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "SILVER"){
			this.guiTexture.texture = enemy8;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "GOLD"){
			this.guiTexture.texture = enemy9;
		}
	}	
}
