/*
 * Places a 50 by 50 reference-unit GUITexture at x -160, y 70, 80 units below the first slot. It
 * is hidden while Tamago.flag is true.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_Tamago_2 : MonoBehaviour
{
	public Rect backRext;
	private float resizeWidth;
	private float resizeHeight;
	
	void Start ()
	{
	resizeWidth = Screen.width/360f;
	resizeHeight = Screen.height/600f;
	
	backRext = new Rect(resizeWidth*-160,resizeHeight*70,resizeWidth*50,resizeHeight*50);
	guiTexture.pixelInset = backRext;
	}
	
	void Update ()
	{
		if (Tamago.flag){
			guiTexture.enabled = false;
		}else{
			guiTexture.enabled = true;
		}
	}	
}
