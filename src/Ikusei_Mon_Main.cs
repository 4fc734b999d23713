/*
 * Runs the main care screen for one raised monster. It loads the monster's stats from PlayerPrefs
 * into static fields that other scenes, such as the item shop, read and write. It draws menu
 * buttons that switch scenes, and it levels the monster up whenever EXP reaches EXP_MAX. Every
 * stat change goes through a set_ method that updates the static field and saves it as a string at
 * once, because Start reloads all statics from PlayerPrefs on every scene load. The class also
 * spawns up to eight child cubes from the seconds elapsed since a saved timestamp, checked every
 * 200 frames, and saves their count so Start can restore them.
 */
using UnityEngine;

public class Ikusei_Mon_Main : MonoBehaviour {
	
	/// <summary>
	/// Icons for the four bottom scene buttons in OnGUI; the MatchIcon button appears only while
	/// Age is 100 or less.
	/// </summary>
	public Texture2D dataIcon;
	public Texture2D MatchIcon;
	public Texture2D TamagoIcon;
	public Texture2D ItemIcon;
	
	/** ێ */
	public static int EXP;
	/** }Nlێ */
	public static int EXP_MAX;
	/** x */
	public static int Lv;
	/**UȂǁ̗͂ȂǂƂȂāB*/
	public static int Offence;
	/// <summary>
	/// Offence, Diffence, T_Offence, T_Diffence and HP only grow: each level-up adds a separate
	/// random amount from the monster's range chosen in levelUp.
	/// </summary>
	public static int Diffence;
	public static int T_Offence;
	public static int T_Diffence;
	public static int HP;
	/**Z̔ԍ */
	public static int Waza1;
	/// <summary>
	/// Waza1 to Waza4 hold technique numbers; levelUp replaces all four at set levels, differently
	/// for each monster serial.
	/// </summary>
	public static int Waza2;
	public static int Waza3;
	public static int Waza4;

	/** 񋟖ڂ̂ԍ*/
	public static int serial_mon = 0;
	/** 񕡕̂ݐlێNjĂ̂܂ɂȂĂ *** */
	public static int rank;
	/** {̃x̓o^ */
	public static string Taikai_Lv;
	/** Mm */
	public static int Win_cnt;
	public static int Lose_cnt;
	/// <summary>
	/// Age grows by 3 per level-up here and by 10 per purchase in Item; above 100 the match button
	/// is hidden.
	/// </summary>
	public static int Age;

	/** ۑΉ(AhxƂÂ邽߁A]肽ʂj */
	/** 񕡕̂l̕ێĂʁA܂ ]肽ʂ */
	public static int money;
	/** Q[Œϑ鎩p̋ */
	public static int KakutokuShoukinn;


	/// <summary>
	/// Prefab cloned by MakingRealEsa; every clone becomes a child of this object, so the child
	/// count is the number of spawned cubes.
	/// </summary>
	public GameObject cube;

	/// <summary>
	/// Set true by levelUp; while it is true OnGUI draws nothing and every ad dialog check is
	/// skipped.
	/// </summary>
	public static bool flagLevelUP;
	
	/// <summary>
	/// Rolled once in Start from 1 to 10, because the integer Random.Range excludes its upper
	/// bound; the dialog shows only on a 3, one chance in ten.
	/// </summary>
	private int ads_rand1;
	
	/** 4̂̂𗿗吶邽߂̕ */
	private int rand1;
	/// <summary>
	/// rand1 to rand5 are the five stat gains of one level-up, each drawn separately.
	/// </summary>
	private int rand2;
	private int rand3;
	private int rand4;
	private int rand5;
	
	/// <summary>
	/// Bounds for those draws; 16 and 22 give gains of 16 to 21. Only serials 1 to 4 set them, so
	/// any other serial reuses the previous bounds, which start at zero.
	/// </summary>
	private int randFrom;
	private int randTo;
	
	/** ̍̎Ԃm邽߂̕ */
	public static int year;
	/** ̍̎Ԃm邽߂̕ */
	public static int month;
	/** ̍̎Ԃm邽߂̕ */
	public static int day;
	/** ̍̎Ԃm邽߂̕ */
	public static int hour;
	/** ̍̎Ԃm邽߂̕ */
	public static int min;
	/** ̍̎Ԃm邽߂̕ */
	public static int second;
	
	/** o߂|m邽߂̕ */
	public static int sabunTime;
	
	/** ilɑ㉟vۑ*/
	public static bool timeClearFlag;
	
	public GameObject kakunou;
	/// <summary>
	/// Frame counter for Update: MakingEsa runs once every 200 frames, so the real interval depends
	/// on the frame rate.
	/// </summary>
	public static int esa_num;
	
	/** ilɑ㉟vۑ:w܂܂ */
	public static int GetEsaNum;
	/// <summary>
	/// Set by MakingRealEsa when the eighth child exists; MakingEsa consumes it once all children
	/// are gone.
	/// </summary>
	public static bool EsaFlag8;
	
	/// <summary>
	/// Scale factors from a 360 by 600 reference layout; every Rect multiplies its design
	/// coordinates by these.
	/// </summary>
	public float resizeWidth;
	public float resizeHeight;
	public GUISkin guiSkin;
	public GUISkin guiSkin2;
	
	/** GUILabelt@Cg */
	private float round;
	private int intround;
	
	/** GUIEŬ̍W */
	public float x = 0.5f;
	/// <summary>
	/// x, y and z form the spawn position of every cloned cube; Start resets them to these same
	/// values, overriding any set in the Inspector.
	/// </summary>
	public float y = 0.5f;
	public float z = 2.0f;
	
	// Use this for initialization
	void Start () {
		// Fonts scale with screen width: on a 720-pixel-wide screen resizeWidth is 2.0, so both
		// skins get round(12 × 2.0) = 24.
		resizeWidth = Screen.width  / 360.0f;
		resizeHeight = Screen.height  / 600.0f;
		round = 12.0f * resizeWidth;
		intround = Mathf.RoundToInt(round);
		guiSkin.button.fontSize = intround;
		guiSkin.label.fontSize = intround;
		guiSkin2.button.fontSize = intround;
		guiSkin2.label.fontSize = intround;
		
		/** mAonoNavr1XäڎsBvp Xe[^XYZaBxő LevelUPmɌĂ܂悤 */

		sabunTime = 0;
		esa_num = 0;
		
		// łKXbE
		if (PlayerPrefs.GetString("GetMoneyTimeYear") != string.Empty){
			// A saved timestamp exists, so its six parts are read back and the seconds since then
			// measured; on a first run the else branch saves the current time instead and
			// sabunTime stays 0.
			int.TryParse(PlayerPrefs.GetString("GetMoneyTimeYear"),out year);
			int.TryParse(PlayerPrefs.GetString("GetMoneyTimeMonth"),out month);
			int.TryParse(PlayerPrefs.GetString("GetMoneyTimeDay"),out day);
			int.TryParse(PlayerPrefs.GetString("GetMoneyTimeHour"),out hour);
			int.TryParse(PlayerPrefs.GetString("GetMoneyTimeMin"),out min);
			int.TryParse(PlayerPrefs.GetString("GetMoneyTimeSecond"),out second);
			// Elapsed time in seconds since the stored timestamp, by the calendar, so a month
			// boundary or a year counts its real length.
			sabunTime = (int)(System.DateTime.Now - new System.DateTime(year, month, day, hour, min, second)).TotalSeconds;
		}else{
			PlayerPrefs.SetString("GetMoneyTimeYear",System.DateTime.Today.Year.ToString());
			PlayerPrefs.SetString("GetMoneyTimeMonth",System.DateTime.Today.Month.ToString());
			PlayerPrefs.SetString("GetMoneyTimeDay",System.DateTime.Now.Day.ToString());
			PlayerPrefs.SetString("GetMoneyTimeHour",System.DateTime.Now.Hour.ToString());
			PlayerPrefs.SetString("GetMoneyTimeMin",System.DateTime.Now.Minute.ToString());
			PlayerPrefs.SetString("GetMoneyTimeSecond",System.DateTime.Now.Second.ToString());
		}
		x = 0.5f;
		y = 0.5f;
		z = 2.0f;
		
		Debug.Log(sabunTime);
		
		/** GXw̐Ή@GetEsaNum*/
		int.TryParse(PlayerPrefs.GetString("GetEsaNum"),out GetEsaNum);
		// Recreates the cubes counted at the last MakingEsa call, one MakingRealEsa per saved
		// child. Values outside 1 to 8, including a missing key that parses to 0, spawn nothing.
		// This runs before MakingEsa below, which then adds time-based cubes up to the cap of
		// eight.
		if(GetEsaNum == 1){
			MakingRealEsa();
		}else if(GetEsaNum == 2){
			MakingRealEsa();
			MakingRealEsa();
		}else if(GetEsaNum == 3){
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
		}else if(GetEsaNum == 4){
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
		}else if(GetEsaNum == 5){
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
		}else if(GetEsaNum == 6){
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
		}else if(GetEsaNum == 7){
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
		}else if(GetEsaNum == 8){
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
		}

		// BGM炷
		soundMenuBGM.soundstop = "play";
		
		// łKXbEmADl̏
		if(PlayerPrefs.GetString("SHOKIKA_G3") == string.Empty){
			// Runs once per install, since the marker key is empty only before this write; the
			// defaults must be saved before the loads below, or every stat would parse as 0.
			PlayerPrefs.SetString("SHOKIKA_G3","true");
			PlayerPrefs.SetString("money","0");
			PlayerPrefs.SetString("serial_mon","4");
			PlayerPrefs.SetString("EXP","0");
			PlayerPrefs.SetString("EXP_MAX","2");
			PlayerPrefs.SetString("Lv","1");
			PlayerPrefs.SetString("HP","20");
			PlayerPrefs.SetString("Offence","5");
			PlayerPrefs.SetString("Diffence","3");
			PlayerPrefs.SetString("T_Offence","2");
			PlayerPrefs.SetString("T_Diffence","2");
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
		}

		// Loads every stat into the static fields; TryParse leaves 0 for a missing or non-numeric
		// value.
		int.TryParse(PlayerPrefs.GetString("serial_mon"),out serial_mon);
		int.TryParse(PlayerPrefs.GetString("EXP"),out EXP);
		int.TryParse(PlayerPrefs.GetString("EXP_MAX"),out EXP_MAX);
		int.TryParse(PlayerPrefs.GetString("Lv"),out Lv);
		int.TryParse(PlayerPrefs.GetString("HP"),out HP);
		int.TryParse(PlayerPrefs.GetString("Offence"),out Offence);
		int.TryParse(PlayerPrefs.GetString("Diffence"),out Diffence);
		int.TryParse(PlayerPrefs.GetString("T_Offence"),out T_Offence);
		int.TryParse(PlayerPrefs.GetString("T_Diffence"),out T_Diffence);
		int.TryParse(PlayerPrefs.GetString("Waza1"),out Waza1);
		int.TryParse(PlayerPrefs.GetString("Waza2"),out Waza2);
		int.TryParse(PlayerPrefs.GetString("Waza3"),out Waza3);
		int.TryParse(PlayerPrefs.GetString("Waza4"),out Waza4);
		int.TryParse(PlayerPrefs.GetString("rank"),out rank);
		int.TryParse(PlayerPrefs.GetString("Win_cnt"),out Win_cnt);
		int.TryParse(PlayerPrefs.GetString("Lose_cnt"),out Lose_cnt);
		int.TryParse(PlayerPrefs.GetString("Age"),out Age);
		int.TryParse(PlayerPrefs.GetString("KakutokuShoukinn"),out KakutokuShoukinn);
		
		int.TryParse(PlayerPrefs.GetString("money"),out money);
		Taikai_Lv = PlayerPrefs.GetString("Taikai_Lv");
		
		// Spawns cubes for the elapsed time right away instead of waiting for the first 200
		// frames.
		MakingEsa();
		
		ads_rand1 = Random.Range(1, 11);
		if (ads_rand1 == 3)
		{
			// The dialog is skipped while a level-up is pending (EXP already at EXP_MAX) or one
			// has happened (flagLevelUP set).
			if(!flagLevelUP && EXP < EXP_MAX)
			{
				Aid.showDialog();
			}
		}
	}
	
	// Update is called once per frame
	void Update () {
		esa_num += 1;
		if (esa_num >= 200){
			esa_num = 0;
			MakingEsa();
		}
		
		// Checked every frame. levelUp receives the level before set_Lv adds one, and EXP is then
		// reset to 0, so one pass gives exactly one level even when EXP was far past EXP_MAX.
		if (EXP >= EXP_MAX){
			levelUp(Lv,serial_mon);
			set_EXP(0);			
		}
		
	}

	void OnGUI () {
		// guiSkin2 styles the three link buttons; guiSkin styles the rest.
		GUI.skin = guiSkin2;
		
		if(!flagLevelUP){
		
		/** Ajo߂̒B[VEہ[BD...Bɂ͊肪VKłȂƑ҂Ƀ[VjEۂ񐔂ɉď񐔂DĂB */
		if (GUI.Button(new Rect(290*resizeWidth,400*resizeHeight,80*resizeWidth,20*resizeHeight),"Guide")) {
			Application.LoadLevel("Setumei");
		}
		if (GUI.Button(new Rect(290*resizeWidth,370*resizeHeight,80*resizeWidth,20*resizeHeight),"レビュー")) {
			Application.OpenURL("https://play.google.com/store/apps/details?id=solmetra.g3monster");
		}
		if (GUI.Button(new Rect(290*resizeWidth,340*resizeHeight,80*resizeWidth,20*resizeHeight),"Twitter")) {
			SocialConector.PostMessage(SocialConector.ServiceType.Twitter,"モンスター育成ゲーム！ブリーダー経営をしよう！【ブリーダー経営をしよう！】 https://play.google.com/store/apps/details?id=solmetra.g3monster　　#ブリーダー経営をしよう！ ");
		}
		
		GUI.skin = guiSkin;
		
		
		/** xLeveloEXPo */
		GUI.Label(new Rect(20*resizeWidth,100*resizeHeight,100*resizeWidth,50*resizeHeight),"Age : "+ Age + " / 100");
		GUI.Label(new Rect(20*resizeWidth,120*resizeHeight,100*resizeWidth,50*resizeHeight),"Lv  : "+ Lv);
		GUI.Label(new Rect(20*resizeWidth,140*resizeHeight,100*resizeWidth,50*resizeHeight),"EXP : "+ EXP+" / "+ EXP_MAX);

		// Recomputed every frame so the bottom buttons follow a screen-size change; the labels
		// above still use the values from before this point.
		resizeWidth = Screen.width  / 360.0f;     
		resizeHeight = Screen.height  / 600.0f;
		
		
		/** ĉ{^ȂAIɗpAȉ͊PʂԃeXg*/
		if(GUI.Button(new Rect(0*resizeWidth,430*resizeHeight,60*resizeWidth,70*resizeHeight),dataIcon)) {
			Application.LoadLevel("Status");
		}
		
		// Tournament entry is offered only up to Age 100; Age rises by 3 per level-up, so 34
		// level-ups from 0 reach 102 and hide it.
		if(Age <= 100){
			if(GUI.Button(new Rect(100*resizeWidth,430*resizeHeight,60*resizeWidth,70*resizeHeight),MatchIcon)) {
				Application.LoadLevel("BattleTornament2");
			}
		}
		
		if(GUI.Button(new Rect(200*resizeWidth,430*resizeHeight,60*resizeWidth,70*resizeHeight),TamagoIcon)) {
				Application.LoadLevel("Tamago");
		}
		
		if(GUI.Button(new Rect(300*resizeWidth,430*resizeHeight,60*resizeWidth,70*resizeHeight),ItemIcon)) {
				Application.LoadLevel("Item");
		}
		}
	}
	
	/// <summary>
	/// Applies one level-up to monster sel_M_num at the given pre-increment level; outside levels 1
	/// to 35 only flagLevelUP changes. Example: monster 1 at level 3 reaches Lv 4, gets techniques
	/// 9 to 12, gets EXP_MAX 15 × 3 = 45, gains five stat increases of 16 to 21 each, and ages by
	/// 3.
	/// </summary>
	private void levelUp(int level,int sel_M_num){
		flagLevelUP =true;
		
		if(level >=1 && level <=35){
			set_Lv();
			
			if(sel_M_num == 1){
				//3̂3~2144łX^[
				//̂XeCvk̊Č ԉ{₵qB`B
				//010102o-71-2512-21720
				randFrom = 16;
				randTo = 22;
				
				// Technique sets change only when leaving levels 3, 6, 10 and 15, that is, on
				// reaching 4, 7, 11 and 16.
				if(level == 3){
					set_Waza1(9);
					set_Waza2(10);
					set_Waza3(11);
					set_Waza4(12);
				}else if(level == 6){
					set_Waza1(13);
					set_Waza2(14);
					set_Waza3(15);
					set_Waza4(16);
				}else if(level == 10){
					set_Waza1(17);
					set_Waza2(18);
					set_Waza3(19);
					set_Waza4(20);
				}else if(level == 15){
					set_Waza1(21);
					set_Waza2(22);
					set_Waza3(23);
					set_Waza4(24);
				}
				//G^[vCŃx̔{₷
				set_EXP_MAX(15 * level);
			}else if(sel_M_num == 2){
				//3̂7~2117419900S֐\̓Xe[^X0
				//ʋC܂5ŏy܂̌A
				randFrom = 13;
				randTo = 19;
				
				if(level == 3){
					set_Waza1(9);
					set_Waza2(10);
					set_Waza3(11);
					set_Waza4(12);
				}else if(level == 6){
					set_Waza1(9);
					set_Waza2(10);
					set_Waza3(15);
					set_Waza4(12);
				}else if(level == 10){
					set_Waza1(9);
					set_Waza2(10);
					set_Waza3(19);
					set_Waza4(12);
				}else if(level == 15){
					set_Waza1(17);
					set_Waza2(10);
					set_Waza3(19);
					set_Waza4(12);
				}
				// The next threshold grows linearly with the old level: 12 per level for monster
				// 2, against 15, 10 and 8 for monsters 1, 3 and 4.
				set_EXP_MAX(12 * level);
			}else if(sel_M_num == 3){
				//3̂3~144066*̎͑Xe[^X̉Z
				//XFC͂31~2
				//00012133047001120430410
				randFrom = 10;
				randTo = 16;
				
				if(level == 3){
					set_Waza1(9);
					set_Waza2(10);
					set_Waza3(11);
					set_Waza4(12);
				}else if(level == 6){
					set_Waza1(9);
					set_Waza2(14);
					set_Waza3(11);
					set_Waza4(16);
				}else if(level == 10){
					set_Waza1(9);
					set_Waza2(10);
					set_Waza3(11);
					set_Waza4(20);
				}else if(level == 15){
					set_Waza1(10);
					set_Waza2(14);
					set_Waza3(11);
					set_Waza4(20);
				}
				set_EXP_MAX(10 * level);
			}else if(sel_M_num == 4){
				//3̂3~2117330Òɕ{₵A̓Xe[^X3f܉P1
				//73731337400071102440530
				randFrom = 7;
				randTo = 13;
				if(level == 3){
					set_Waza1(9);
					set_Waza2(10);
					set_Waza3(11);
					set_Waza4(12);
				}else if(level == 6){
					set_Waza1(13);
					set_Waza2(10);
					set_Waza3(11);
					set_Waza4(12);
				}else if(level == 10){
					set_Waza1(13);
					set_Waza2(10);
					set_Waza3(11);
					set_Waza4(12);
				}else if(level == 15){
					set_Waza1(13);
					set_Waza2(10);
					set_Waza3(15);
					set_Waza4(12);
				}
				set_EXP_MAX(8 * level);
			}else{
				// Any other serial gets monster 4's threshold but no technique change, and its
				// stat draws reuse the last bounds.
				set_EXP_MAX(8 * level);
			}
			
			// Five independent draws, so the stats rise by different amounts within the same
			// range.
			rand1 = Random.Range(randFrom,randTo);
			rand2 = Random.Range(randFrom,randTo);
			rand3 = Random.Range(randFrom,randTo);
			rand4 = Random.Range(randFrom,randTo);
			rand5 = Random.Range(randFrom,randTo);
			
			set_HP(rand1);
			set_Offence(rand2);
			set_Diffence(rand3);
			set_T_Offence(rand4);
			set_T_Diffence(rand5);


			Age = Age + 3;
			PlayerPrefs.SetString("Age",Age.ToString());
		}
	}
	
	/// <summary>
	/// Each set_ method updates its static field and saves it at once; set_HP and the four combat
	/// setters add to the current value, while set_Lv adds one and set_EXP, set_EXP_MAX and the
	/// set_Waza methods replace it.
	/// </summary>
	private void set_Lv(){
		Lv = Lv+1;
		PlayerPrefs.SetString("Lv",Lv.ToString());
	}
	
	private void set_HP(int set_HP){
		HP = HP + set_HP;
		PlayerPrefs.SetString("HP",HP.ToString());
	}
	
	private void set_EXP(int set_EXP){
		EXP = set_EXP;
		PlayerPrefs.SetString("EXP",EXP.ToString());
	}
	
	private void set_EXP_MAX(int set_EXP_MAX){
		EXP_MAX = set_EXP_MAX;
		PlayerPrefs.SetString("EXP_MAX",EXP_MAX.ToString());
	}
	
	private void set_Offence(int set_Offence){
		Offence = Offence + set_Offence;
		PlayerPrefs.SetString("Offence",Offence.ToString());
	}
	
	private void set_Diffence(int set_Diffence){
		Diffence = Diffence + set_Diffence;
		PlayerPrefs.SetString("Diffence",Diffence.ToString());
	}
	
	private void set_T_Offence(int set_T_Offence){
		T_Offence = T_Offence + set_T_Offence;
		PlayerPrefs.SetString("T_Offence",T_Offence.ToString());
	}
	
	private void set_T_Diffence(int set_T_Diffence){
		T_Diffence = T_Diffence + set_T_Diffence;
		PlayerPrefs.SetString("T_Diffence",T_Diffence.ToString());
	}
	
	private void set_Waza1(int set_Waza1){
		Waza1 = set_Waza1;
		PlayerPrefs.SetString("Waza1",Waza1.ToString());
	}
	
	private void set_Waza2(int set_Waza2){
		Waza2 = set_Waza2;
		PlayerPrefs.SetString("Waza2",Waza2.ToString());
	}
	
	private void set_Waza3(int set_Waza3){
		Waza3 = set_Waza3;
		PlayerPrefs.SetString("Waza3",Waza3.ToString());
	}
	
	private void set_Waza4(int set_Waza4){
		Waza4 = set_Waza4;
		PlayerPrefs.SetString("Waza4",Waza4.ToString());
	}
	
	// Fup}Cί
	private void MakingEsa()
	{
		// No children left while EsaFlag8 is set means all eight earlier cubes were removed, so
		// the dialog is offered once and the flag is cleared.
		if(this.transform.GetChildCount() == 0){
			/** ΂Rs邽߂Ɏgp\Eؕ⍹ */
			if(EsaFlag8){
				if(!flagLevelUP && EXP < EXP_MAX)
				{
					Aid.showDialog();
					Debug.Log("success");
				}
			}
			EsaFlag8 = false;
		}
		
		// The seconds since the saved timestamp pick how many cubes to add, one per 10-second step
		// starting at 8 seconds: 35 seconds gives 3, and 80 or more gives 8. With 6 children
		// already present, only two of those three appear, because MakingRealEsa caps the total at
		// eight.
		int.TryParse(PlayerPrefs.GetString("GetMoneyTimeYear"),out year);
		int.TryParse(PlayerPrefs.GetString("GetMoneyTimeMonth"),out month);
		int.TryParse(PlayerPrefs.GetString("GetMoneyTimeDay"),out day);
		int.TryParse(PlayerPrefs.GetString("GetMoneyTimeHour"),out hour);
		int.TryParse(PlayerPrefs.GetString("GetMoneyTimeMin"),out min);
		int.TryParse(PlayerPrefs.GetString("GetMoneyTimeSecond"),out second);
		sabunTime = (int)(System.DateTime.Now - new System.DateTime(year, month, day, hour, min, second)).TotalSeconds;
		
		// Times from 0 to 7 seconds add nothing and leave the timestamp unchanged below, so the
		// seconds keep adding up.
		if(sabunTime >= 0 && sabunTime <= 7){
			// pȂ
			
		}else if(sabunTime >= 8 && sabunTime <= 19){
			// Xgeɉ1vʂ
			MakingRealEsa();
			
		}else if(sabunTime >= 20 && sabunTime <= 29){
			// Xgeɉ2vʂ
			MakingRealEsa();
			MakingRealEsa();
			
		}else if(sabunTime >= 30 && sabunTime <= 39){
			// Xgeɉ3vʂ
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			
		}else if(sabunTime >= 40 && sabunTime <= 49){
			// Xgeɉ4vʂ
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			
		}else if(sabunTime >= 50 && sabunTime <= 59){
			// Xgeɉ5vʂ
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			
		}else if(sabunTime >= 60 && sabunTime <= 69){
			// Xgeɉ6vʂ
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			
		}else if(sabunTime >= 70 && sabunTime <= 79){
			// Xgeɉ7vʂ
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			
		}else{
			// Xgeɉ8vʂ
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			MakingRealEsa();
			// Only the full eight-cube case also offers the dialog here, under the same
			// pending-level-up guard used in Start.
			if(!flagLevelUP && EXP < EXP_MAX)
			{
				Aid.showDialog();
			}
		}

		// The interval restarts only when cubes were due, and the seconds past each step are
		// dropped: 35 seconds yields 3 cubes and the extra 5 are lost.
		if(sabunTime >= 8){
			PlayerPrefs.SetString("GetMoneyTimeYear",System.DateTime.Today.Year.ToString());
			PlayerPrefs.SetString("GetMoneyTimeMonth",System.DateTime.Today.Month.ToString());
			PlayerPrefs.SetString("GetMoneyTimeDay",System.DateTime.Now.Day.ToString());
			PlayerPrefs.SetString("GetMoneyTimeHour",System.DateTime.Now.Hour.ToString());
			PlayerPrefs.SetString("GetMoneyTimeMin",System.DateTime.Now.Minute.ToString());
			PlayerPrefs.SetString("GetMoneyTimeSecond",System.DateTime.Now.Second.ToString());
		}
		
		// Saves the current child count so that the next Start respawns the same number.
		GetEsaNum = this.transform.GetChildCount();
		PlayerPrefs.SetString("GetEsaNum",GetEsaNum.ToString());
	}
	
	// Fɉ1vʂIɃ}CO
	private void MakingRealEsa()
	{
		// Spawns at most one cube per call and never beyond eight children; the count is read
		// again after spawning, so reaching eight sets EsaFlag8.
		if(this.transform.GetChildCount() <= 7){
			// plB[×Ŏv
			// CuŶ
			kakunou = (GameObject)Instantiate(cube, new Vector3(x, y, z), Quaternion.identity);
			// Parenting to this object is what lets GetChildCount count the cube.
			kakunou.transform.parent = this.transform;
		}
		
		if(this.transform.GetChildCount() == 8){
			EsaFlag8 = true;
		}
		
	
	}
	
	
	
}
