/*
 * Places a GUITexture once as a full-width band, 360 by 100 reference units, 110 units below its
 * position, scaled from 360 by 600.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_Battle_MESSAGAE_BOX : MonoBehaviour
{
	public Rect backRext;
	private float resizeWidth;
	private float resizeHeight;
	
	void Start ()
	{

	resizeWidth = Screen.width/360f;
	resizeHeight = Screen.height/600f;
	
	backRext = new Rect(resizeWidth*-180,resizeHeight*-110, resizeWidth*360,resizeHeight*100);
	guiTexture.pixelInset = backRext;
	}
	
	void Update ()
	{	
	}
	
}
