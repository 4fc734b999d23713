/*
 * Runs the shop scene: the player selects the single item, confirms the purchase, and the price is
 * taken from the saved money while the item is applied to the raised monster. The static flag
 * switches OnGUI between the item list and the confirmation prompt. Changes go both to
 * Ikusei_Mon_Main's static fields and to PlayerPrefs, because the main screen reloads its statics
 * from PlayerPrefs in Start.
 */
using UnityEngine;

public class Item : MonoBehaviour {

	/** 񏊎m */
	public static int serial_item_num = 0;
	
	/** mAonoNavr1XäڎsBvp */
	
	/**GUIocAxŐ֗p */
	public float resizeWidth;
	public float resizeHeight;
	public GUISkin guiSkin;
	public GUISkin guiSkin2;
	public Texture2D red;
	public Texture2D black;
	

	private int money;
	private int price;
	
	/** Xbvm邽߂̕ */
	public static bool flag;
	
	/** GUILabelt@Cg */
	private float round;
	private int intround;

	// Use this for initialization
	void Start () {
	
		resizeWidth = Screen.width  / 360.0f;
		resizeHeight = Screen.height  / 600.0f;
		round = 12.0f * resizeWidth;
		intround = Mathf.RoundToInt(round);
		guiSkin.button.fontSize = intround;
		guiSkin.label.fontSize = intround;
		guiSkin2.button.fontSize = intround;
		guiSkin2.label.fontSize = intround;

		// Nothing is selected on entry, and the buy button needs a selection.
		serial_item_num = 0;
		
		// Read once; a purchase saves money minus price to PlayerPrefs without updating this
		// field, then leaves the scene.
		int.TryParse(PlayerPrefs.GetString("money"),out money);

		flag = false;
	}
	

	void OnGUI () {
	
		GUI.skin = guiSkin;
		resizeWidth = Screen.width  / 360.0f;     
		resizeHeight = Screen.height  / 600.0f;
		
		
		if(flag){
			GUI.Label(new Rect(20*resizeWidth,120*resizeHeight,200*resizeWidth,50*resizeHeight),"購入しますか？");
			if(GUI.Button(new Rect(10*resizeWidth,400*resizeHeight,100*resizeWidth,100*resizeHeight),"はい")) {
				flag = false;
				
				PlayerPrefs.SetString("money",(money - price).ToString());
				if(serial_item_num == 1){
					// Item 1 raises EXP to EXP_MAX, so the main screen's Update levels the monster
					// up on its next frame, and the item adds 10 to Age.
					Ikusei_Mon_Main.EXP = Ikusei_Mon_Main.EXP_MAX;
					PlayerPrefs.SetString("EXP",Ikusei_Mon_Main.EXP.ToString());
					Ikusei_Mon_Main.Age = Ikusei_Mon_Main.Age + 10;
					PlayerPrefs.SetString("Age",Ikusei_Mon_Main.Age.ToString());
				}
				serial_item_num = 0;
				
				
				Application.LoadLevel("MenuPage");
				
			}
			if(GUI.Button(new Rect(260*resizeWidth,400*resizeHeight,100*resizeWidth,100*resizeHeight),"いいえ")) {
				flag = false;
			}
		}else{
			GUI.Label(new Rect(100*resizeWidth,120*resizeHeight,200*resizeWidth,50*resizeHeight),"レベルUPの実");
			GUI.Label(new Rect(230*resizeWidth,120*resizeHeight,200*resizeWidth,50*resizeHeight),"100万円");
			GUI.Label(new Rect(100*resizeWidth,430*resizeHeight,200*resizeWidth,50*resizeHeight),"Money　　　　　　　"+money.ToString()+"万円");
			
			if(serial_item_num == 1){
				// Only the select button is drawn red while item 1 is selected; the background
				// goes back to black right after it.
				guiSkin.button.normal.background = red;
			}else{
				guiSkin.button.normal.background = black;
			}
			if(GUI.Button(new Rect(300*resizeWidth,100*resizeHeight,50*resizeWidth,50*resizeHeight),"選択")) {
				serial_item_num = 1;
				price = 100;
			}
			if(serial_item_num == 1){
				GUI.skin = guiSkin2;
				GUI.Label(new Rect(90*resizeWidth,200*resizeHeight,200*resizeWidth,30*resizeHeight),"備考：寿命が縮まるかも…");
				GUI.skin = guiSkin;
			}
			guiSkin.button.normal.background = black;

			// The buy button shows only once an item is selected and the money covers its price:
			// 250 money with price 100 leaves 150, so it shows, while 80 money does not.
			if(money - price >= 0 && serial_item_num != 0){
				if(GUI.Button(new Rect(300*resizeWidth,450*resizeHeight,50*resizeWidth,50*resizeHeight),"購入")) {
					flag = true;
				}
			}
			
			if(GUI.Button(new Rect(10*resizeWidth,450*resizeHeight,50*resizeWidth,50*resizeHeight),"戻る")) {
				Application.LoadLevel("MenuPage");			
			}
		}
	}
}
