/*
 * Moves a clickable 50×50 GUI texture diagonally around the screen, bouncing off fixed bounds
 * given in 360×600 reference units. A click plays a sound, and 20 frames later the object adds one
 * EXP, subtracts one from GetEsaNum, saves both and destroys itself. A level-up also destroys it.
 */
using UnityEngine;

public class Cube : MonoBehaviour {


	public AudioClip kaze;
	public Rect backRext;
	float resizeWidth;//比率を整える
	float resizeHeight;//比率を整える

	bool flagDeath;//死んだかどうかフラグ
	float width_moov = -500.0f;//画面外に出す為
	//最初の方向
	int dir;
	int timer;
	bool flagYoko = true;//左右への移動フラグ
	bool flagTate = true;//上下への移動フラグ
	float x = -64f;
	float y = -29f;
	// Use this for initialization
	void Start () {
		timer = 0;
		resizeWidth = Screen.width/360.0f;
		resizeHeight = Screen.height/600.0f;

		x = UnityEngine.Random.Range(-190.0f, 140.0f);
		y = UnityEngine.Random.Range(-300.0f, 50.0f);
		// dir 1 to 4 picks one of four diagonals. flagYoko true moves right, and flagTate true
		// moves up.
		dir = Random.Range(1,5);
		//左下
		if(dir == 1){
			flagYoko = false;
			flagTate = false;
		//右下
		}else if(dir == 2){
			flagYoko = true;
			flagTate = false;
		//左上
		}else if(dir == 3){
			flagYoko = false;
			flagTate = true;
		//右上
		}else{
			flagYoko = true;
			flagTate = true;
		}

	
	}
	
	// Update is called once per frame
	void Update () {
	
		backRext = new Rect(resizeWidth*x, resizeHeight*y,resizeWidth*50.0f,resizeHeight*50.0f);
		guiTexture.pixelInset = backRext;

		// Each frame the texture moves 0.2 units horizontally and 0.1 vertically, reversing when x
		// reaches -200 or 140 and when y reaches -300 or 250.
		if(x <= -200.0f){
			flagYoko = true;
		}
		if(x >= 140.0f){
			flagYoko = false;
		}
		if(flagYoko){
			x = x + 0.2f;
		}else{
			x = x - 0.2f;
		}
		if(y <= -300.0f){
			flagTate = true;
		}
		if(y >= 250.0f){
			flagTate = false;
		}
		if(flagTate){
			y = y + 0.1f;
		}else{
			y = y - 0.1f;
		}

		if(flagDeath){
			timer++;
			if(timer >= 20){
				Ikusei_Mon_Main.EXP++;
				PlayerPrefs.SetString("EXP",Ikusei_Mon_Main.EXP.ToString());
				Ikusei_Mon_Main.GetEsaNum--;
				PlayerPrefs.SetString("GetEsaNum",Ikusei_Mon_Main.GetEsaNum.ToString());
				Destroy(gameObject);
			}
		}

		if(Ikusei_Mon_Main.flagLevelUP){
			Destroy(gameObject);
		}
	}

	void OnMouseDown(){
		audio.clip = kaze;
		audio.Play();
		flagDeath = true;
	}
}
