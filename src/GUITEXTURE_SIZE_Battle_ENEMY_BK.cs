/*
 * Places a GUITexture once, in the same 150 by 150 reference-unit box as the enemy image, scaled
 * from a 360 by 600 layout.
 */
using UnityEngine;

public class GUITEXTURE_SIZE_Battle_ENEMY_BK : MonoBehaviour
{
	public Rect backRext;
	private float resizeWidth;
	private float resizeHeight;
	
	void Start ()
	{
	resizeWidth = Screen.width/360f;
	resizeHeight = Screen.height/600f;
	
	backRext = new Rect(resizeWidth*-75,resizeHeight*80,resizeWidth*150,resizeHeight*150);
	guiTexture.pixelInset = backRext;
	}
	
	void Update ()
	{	
	}	
}
