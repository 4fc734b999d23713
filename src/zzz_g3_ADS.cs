/*
 * Places a banner ad view and an icon ad view through iMobile calls when the scene starts. Sizes
 * from a 360×600 design are divided by Screen.dpi/160 and floored. The returned view ids go into
 * static fields so that a later Start skips creation.
 */
using UnityEngine;

public class zzz_g3_ADS : MonoBehaviour {
	
	// i-mobile ids
	private const int PUBLISHER_ID = 0;
	private const int BANNER_SPOT_ID = 0;
	private const int ICON_SPOT_ID = 0;
	
	// いろいろ
		public float resizeWidth;
		public float resizeHeight;
				
		public int resizeLeft_int;
		public int resizeWidth_int;
		public int resizeHeight_int;
	
		public int pos_resizeHeight_int;
	
		float left;
		float width;
		float height;
		float pos_height;
	
		public static int adViewAndroidid1 = 0;
		public static int adViewAndroidid2;
		// Use this for initialization
		void Start () {
			
			resizeWidth = Screen.width/360.0f;
			resizeHeight = Screen.height/600.0f;
			
			// Example: 720×1200 at dpi 320 gives factors of 2 and a divisor of 2, so left is 10,
			// width 50, height 50 and pos_height 500.
			left = (resizeWidth*10)/(Screen.dpi/160f);
			width = (resizeWidth*50)/(Screen.dpi/160f);
			height = (resizeHeight*50)/(Screen.dpi/160f);
			pos_height = (resizeHeight*500)/(Screen.dpi/160f);
			
			resizeLeft_int = Mathf.FloorToInt (left);
			resizeWidth_int = Mathf.FloorToInt (width);
			resizeHeight_int = Mathf.FloorToInt (height);
			pos_resizeHeight_int = Mathf.FloorToInt (pos_height);
			
			// The static id survives scene loads, and a banner is created only while it is still
			// 0.
			if(adViewAndroidid1 == 0){
			
			adViewAndroidid1 = iMobile.createIMobileAdView_Android( PUBLISHER_ID, BANNER_SPOT_ID, 0, pos_resizeHeight_int);
		}
			
			
	 
        	 // The icon settings are built on every Start, even when the icon view already exists
        	 // and creation is skipped.
        	 iMobileIconParams_Android iconParams = new iMobileIconParams_Android();
	 
        	 iconParams.iconNumber = 1;
        	 iconParams.iconTitleGravity = "LEFT";
        	 iconParams.iconSize = 57;
        	 iconParams.iconSpaceMargin = 1;
        	 iconParams.iconMarginLeft = 0;
        	 iconParams.iconMarginRight = 0;
			
			if(adViewAndroidid2 == 0){
        	 adViewAndroidid2 = iMobile.createIMobileAdIconView_Android( PUBLISHER_ID, ICON_SPOT_ID, resizeLeft_int, 0, resizeWidth_int, resizeHeight_int, iconParams);
			}
		}

	// Update is called once per frame
	void Update () {
	
	}
}
