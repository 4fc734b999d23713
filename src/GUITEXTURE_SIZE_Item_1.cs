/*
 * Places a 50 by 50 reference-unit GUITexture once, scaled from 360 by 600. It shows the texture
 * each frame only while Item.flag is false.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_Item_1 : MonoBehaviour
{
	
	public Rect backRext;
	private float resizeWidth;
	private float resizeHeight;
	
	void Start ()
	{	
	resizeWidth = Screen.width/360f;
	resizeHeight = Screen.height/600f;
	
	backRext = new Rect(resizeWidth*-160,resizeHeight*150,resizeWidth*50,resizeHeight*50);
	guiTexture.pixelInset = backRext;
	}
	
	void Update ()
	{
		if (Item.flag){
			guiTexture.enabled = false;
		}else{
			guiTexture.enabled = true;
		}
	}	
}
