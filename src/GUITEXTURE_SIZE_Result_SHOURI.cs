/*
 * Places a 300 by 200 reference-unit GUITexture once and decides its visibility from the saved
 * string WinFlag.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_Result_SHOURI : MonoBehaviour
{
	
	public Rect backRext;
	private float resizeWidth;
	private float resizeHeight;
	
	void Start ()
	{
	resizeWidth = Screen.width/360f;
	resizeHeight = Screen.height/600f;
	
	backRext = new Rect(resizeWidth*-150,resizeHeight*-60, resizeWidth*300,resizeHeight*200);
	guiTexture.pixelInset = backRext;
		
		// Checked only at Start. Only "true" shows it, so a missing key hides both this and the
		// "false" texture.
		if(PlayerPrefs.GetString("WinFlag")=="true"){
			guiTexture.enabled = true;
		}else{
			guiTexture.enabled = false;
		}
	}
	
	void Update ()
	{	
	}
	
}
