/*
 * Runs a monster shop screen in two modes switched by the static flag: a price list with four
 * select buttons and a buy button, then a yes/no confirmation. Start loads money from PlayerPrefs
 * and scales a 360×600 layout to the screen. OnGUI keeps the current choice in serial_mon_num and
 * price. Confirming writes the reduced money, the chosen monster number and a fresh set of
 * starting stats to PlayerPrefs, then loads MenuPage.
 */
using UnityEngine;

public class Tamago : MonoBehaviour {
	
	public float resizeWidth;
	public float resizeHeight;
	public GUISkin guiSkin;
	public Texture2D red;
	public Texture2D black;
	
	private int money;
	private int price;
	
	/// <summary>
	/// Static, so it outlives scene loads; Start sets it back to 0, which means nothing is
	/// selected.
	/// </summary>
	public static int serial_mon_num = 0;
	
	public static bool flag = false;
	float round;
	int intround;
	
	
	// Use this for initialization
	void Start () {
		serial_mon_num = 0;
		// TryParse leaves money at 0 when the key is missing or not a number.
		int.TryParse(PlayerPrefs.GetString ("money"), out money);
		flag = false;
		// Layout numbers are in a 360×600 design space. On a 720×1200 screen both factors are 2,
		// so round is 24 and both fonts become 24.
		resizeWidth = Screen.width/360f;
		resizeHeight = Screen.height/600f;
		round = 12*resizeWidth;
		intround = Mathf.RoundToInt (round);
		guiSkin.button.fontSize = intround;
		guiSkin.label.fontSize = intround;
	}
	
	void OnGUI () {
		GUI.skin = guiSkin;
		
		if(!flag){
			GUI.Label (new Rect (100*resizeWidth, 120*resizeHeight,200*resizeWidth, 50*resizeHeight), "謎の高級スライム");
			GUI.Label (new Rect (230*resizeWidth, 120*resizeHeight,200*resizeWidth, 50*resizeHeight), "30000万円");
			GUI.Label (new Rect (100*resizeWidth, 195*resizeHeight,200*resizeWidth, 50*resizeHeight), "モンスターの種");
			GUI.Label (new Rect (230*resizeWidth, 195*resizeHeight,200*resizeWidth, 50*resizeHeight), "5000万円");
			GUI.Label (new Rect (100*resizeWidth, 280*resizeHeight,200*resizeWidth, 50*resizeHeight), "原子恐竜");
			GUI.Label (new Rect (230*resizeWidth, 280*resizeHeight,200*resizeWidth, 50*resizeHeight), "1000万円");
			GUI.Label (new Rect (100*resizeWidth, 360*resizeHeight,200*resizeWidth, 50*resizeHeight), "人型モンスター");
			GUI.Label (new Rect (230*resizeWidth, 360*resizeHeight,200*resizeWidth, 50*resizeHeight), "0万円");
			GUI.Label (new Rect (100*resizeWidth, 430*resizeHeight,200*resizeWidth, 50*resizeHeight), "Money\u3000\u3000\u3000\u3000\u3000\u3000\u3000"+money+"万円");
			
			// The skin is read when each button is drawn, so swapping the background just before a
			// call colours only that button: red for the current choice, black otherwise.
			if(serial_mon_num == 1){
				guiSkin.button.normal.background = red;
			}else{
				guiSkin.button.normal.background = black;
			}
			
			if(GUI.Button(new Rect(300*resizeWidth,100*resizeHeight,50*resizeWidth,50*resizeHeight),"選択")){
				serial_mon_num = 1;
				price = 30000;
			}
			
			if(serial_mon_num == 2){
				guiSkin.button.normal.background = red;
			}else{
				guiSkin.button.normal.background = black;
			}
			
			if(GUI.Button(new Rect(300*resizeWidth,180*resizeHeight,50*resizeWidth,50*resizeHeight),"選択")){
				serial_mon_num = 2;
				price = 5000;
			}
			
			if(serial_mon_num == 3){
				guiSkin.button.normal.background = red;
			}else{
				guiSkin.button.normal.background = black;
			}
			
			if(GUI.Button(new Rect(300*resizeWidth,270*resizeHeight,50*resizeWidth,50*resizeHeight),"選択")){
				serial_mon_num = 3;
				price = 1000;
			}
			
			if(serial_mon_num == 4){
				guiSkin.button.normal.background = red;
			}else{
				guiSkin.button.normal.background = black;
			}
			
			if(GUI.Button(new Rect(300*resizeWidth,350*resizeHeight,50*resizeWidth,50*resizeHeight),"選択")){
				serial_mon_num = 4;
				price = 0;
			}
			
			// Reset to black so the buy and back buttons never keep the red given to item 4.
			guiSkin.button.normal.background = black;
			// The buy button appears only when something is chosen and affordable. With money
			// 4000, choosing item 2 (price 5000) gives -1000 and hides it; item 4, at price 0,
			// needs money of at least 0.
			if(money - price >= 0 && serial_mon_num != 0){
				if(GUI.Button(new Rect(300*resizeWidth,450*resizeHeight,50*resizeWidth,50*resizeHeight),"購入")){
					flag = true;
				}
			}
			if(GUI.Button(new Rect(10*resizeWidth,450*resizeHeight,50*resizeWidth,50*resizeHeight),"戻る")){
				Application.LoadLevel("MenuPage");	
			}
		}else{
			GUI.Label (new Rect (20*resizeWidth, 120*resizeHeight,200*resizeWidth, 50*resizeHeight), "現在いるモンスターが消えて\nしまいますが、よろしいですか？");
			if(GUI.Button(new Rect(10*resizeWidth,400*resizeHeight,100*resizeWidth,100*resizeHeight),"はい")){
				flag = false;
				// Money is deducted only here, after confirmation. Every stat key below is
				// overwritten, so the previously stored values are lost.
				PlayerPrefs.SetString("money",(money-price).ToString ());
				PlayerPrefs.SetString("serial_mon",serial_mon_num.ToString ());
				PlayerPrefs.SetString("EXP","0");
				PlayerPrefs.SetString("EXP_MAX","2");
				PlayerPrefs.SetString("Lv","1");
				PlayerPrefs.SetString("HP","20");
				PlayerPrefs.SetString("Offence","5");
				PlayerPrefs.SetString("Diffence","5");
				PlayerPrefs.SetString("T_Offence","5");
				PlayerPrefs.SetString("T_Diffence","5");
				PlayerPrefs.SetString("Waza1","1");
				PlayerPrefs.SetString("Waza2","2");
				PlayerPrefs.SetString("Waza3","3");
				PlayerPrefs.SetString("Waza4","4");
				PlayerPrefs.SetString("rank","0");
				PlayerPrefs.SetString("Taikai_Lv","E");
				PlayerPrefs.SetString("Win_cnt","0");
				PlayerPrefs.SetString("Lose_cnt","0");
				PlayerPrefs.SetString("Age","0");
				PlayerPrefs.SetString("KakutokuShoukinn","0");
				// Cleared before leaving, matching what Start does on the next visit.
				serial_mon_num = 0;
				Application.LoadLevel("MenuPage");	
			}
			if(GUI.Button(new Rect(260*resizeWidth,400*resizeHeight,100*resizeWidth,100*resizeHeight),"いいえ")){
				// Cancelling keeps serial_mon_num and price, so the list reopens with the same
				// item highlighted.
				flag = false;
			}
		}
	}
}
