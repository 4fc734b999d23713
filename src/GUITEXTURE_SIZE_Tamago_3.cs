/*
 * Places a 50 by 50 reference-unit GUITexture at x -160, y -20, 90 units below the second slot. It
 * is hidden while Tamago.flag is true.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_Tamago_3 : MonoBehaviour
{
	public Rect backRext;
	private float resizeWidth;
	private float resizeHeight;
	
	void Start ()
	{
	resizeWidth = Screen.width/360f;
	resizeHeight = Screen.height/600f;
	
	backRext = new Rect(resizeWidth*-160,resizeHeight*-20,resizeWidth*50,resizeHeight*50);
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
