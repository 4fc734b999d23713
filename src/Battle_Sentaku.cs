/*
 * Runs one turn-based battle between the player's monster and a tournament opponent. Start loads
 * the player's stats and four moves from PlayerPrefs, picks the opponent from the current
 * tournament level and records both sides' maximum HP. OnGUI shows the move and escape buttons
 * while Mon_Text_Gui.count_text is 3, and a press copies the chosen move into the My* fields and
 * sets turnFlag. Update then resolves the round in step with that text counter, with the player
 * acting at 6 and the enemy at 10. On a win, loss or escape it writes the results to PlayerPrefs
 * and loads the MatchResult scene. All battle state lives in public static fields that other
 * scripts can read.
 */
using UnityEngine;

public class Battle_Sentaku : MonoBehaviour {
	/// <summary>
	/// These fields are static, so they keep their values across scene loads until Start overwrites
	/// them; fields that Start does not set, such as addLimit or the My* move stats, carry over
	/// from the previous battle.
	/// </summary>
	public static int serial_mon = 0;
	/// <summary>
	/// Start replaces these starting values with ene_data's stats. Update then re-rolls
	/// EnemyOffence and EnemyT_Offence every round.
	/// </summary>
	public static int EnemyHP = 10;
	public static int EnemyHP_MAX = 10;
	public static int EnemyOffence = 10;
	public static int EnemyDiffence = 10;
	public static int EnemyT_Offence = 10;
	public static int EnemyT_Diffence = 10;
	public static int EnemyEXP = 10;
	public static int EXP = 0;
	public static int EXP_MAX = 0;
	public static int Lv;
	public static int Offence = 0;
	public static int Diffence = 0;
	public static int T_Offence = 0;
	public static int T_Diffence = 0;
	public static int HP = 0;
	public  static int HP_MAX = 0;
	public static int Waza1 = 0;
	public static int Waza2 = 0;
	public static int Waza3 = 0;
	public static int Waza4 = 0;
	public static Waza_itiran WazaBox1;
	public static Waza_itiran WazaBox2;
	public static Waza_itiran WazaBox3;
	public static Waza_itiran WazaBox4;
	public static int rank;
	public static int Win_cnt = 0;
	public static int Lose_cnt = 0;
	public static int Age = 0;
	public static int KakutokuShoukinn;
	//自分
	public static int MytypeKouka = 0;
	public static int MyJoutai;
	/// <summary>
	/// OnGUI fills these from the chosen move. Update adds Mywaza_Offence to physical damage and
	/// also uses it as the heal amount for a type 2 move, and adds Mywaza_T_Offence to special
	/// damage.
	/// </summary>
	public static int Mywaza_Offence;
	public static int Mywaza_Diffence;
	public static int Mywaza_T_Offence;
	public static int Mywaza_T_Diffence;

	//敵
	public static Enemy_data ene_data;
	/// <summary>
	/// Uses the same codes as the player's move type: 0 is physical, 1 is special using the T_
	/// stats and 2 is healing. Update acts only on these three values.
	/// </summary>
	public static int EnemytypeKouka = 0;
	public static int EnemyJoutai;
	public static int Enemywaza_Offence;
	public static int Enemywaza_Diffence;
	public static int Enemywaza_T_Offence;
	public static int Enemywaza_T_Diffence;
	public static Waza_itiran Enemy_WazaBox1;
	public static Waza_itiran Enemy_WazaBox2;
	public static Waza_itiran Enemy_WazaBox3;
	public static Waza_itiran Enemy_WazaBox4;
	//どっちかを決める
	public static bool turnFlag = false;//プレーヤーか敵か
	public static bool turnFlag_player = false;//プレーヤーのターン
	public static bool turnFlag_enemy = false;//敵のターン
	/// <summary>
	/// Limits the enemy move roll to one per round, on the first Update after a button press clears
	/// this flag.
	/// </summary>
	public static bool turnFlag_rand = false;//敵の技を決める
	public static bool game_end_flag = false;//バトルの終了
	public static bool nigeru_flag = false;//逃げるカウント
	/// <summary>
	/// Counts frames rather than seconds.
	/// </summary>
	public static int nigeru_cnt = 0;//逃げるカウント

	/// <summary>
	/// Enemy move index from 1 to 4, because Random.Range(1,5) excludes its integer maximum.
	/// </summary>
	public static int rand = 1;
	/// <summary>
	/// Holds the damage from the latest hit by either side, never below 1. The damage text lines
	/// display this value.
	/// </summary>
	public static int addLimit = 1;
	/// <summary>
	/// Opponent serial passed to Enemy_data.setSerial. If Taikai_Lv matches none of the nine level
	/// names, Start leaves the previous value, which starts at 1.
	/// </summary>
	public static int enemy_num = 1;

	/// <summary>
	/// This round's rolled player attack values, which Update uses in place of Offence and
	/// T_Offence.
	/// </summary>
	public static int randOffence;
	public static int randT_Offence;

	/// <summary>
	/// Scale factors against a 360×600 reference layout. Every Rect in OnGUI is written in
	/// reference units and multiplied by these.
	/// </summary>
	public float resizeWidth;//比率を整える
	public float resizeHeight;//比率を整える
	public GUISkin guiSkin;
	public GameObject cube;
	public static bool flagLevelUP = false;
	float round;//四捨五入
	int intround;//四捨五入して型変換
	
	// Use this for initialization
	void Start () {
		resizeWidth = Screen.width/360.0f;
		resizeHeight = Screen.height/600.0f;
		
		// Font size scales with width only. For example, a 720-pixel-wide screen gives resizeWidth
		// 2 and a font size of 24.
		round = 12.0f * resizeWidth;
		intround = Mathf.RoundToInt(round);//前の条件を四捨五入し適用
		
		guiSkin.button.fontSize = intround;
		guiSkin.label.fontSize = intround;
		//　戦闘中はスタート画面BGMをオフ
		soundMenuBGM.soundstop = "battle";
		
		// These statics must be reset. Otherwise leftovers from the previous battle, such as
		// nigeru_cnt at 50 or more, would trigger the end-of-battle checks in Update at once.
		turnFlag = false;
		turnFlag_player = false;
		turnFlag_enemy = false;
		turnFlag_rand = false;
		game_end_flag = false;
		nigeru_flag = false;
		nigeru_cnt = 0;
		//現在選択してるモンスター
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
		//大会ランク
		if(Ikusei_Mon_Main.Taikai_Lv == "E"){
			enemy_num = 1;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "D"){
			enemy_num = 2;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "C"){
			enemy_num = 3;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "B"){
			enemy_num = 4;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "A"){
			enemy_num = 5;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "S"){
			enemy_num = 6;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "BRONZE"){
			enemy_num = 7;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "SILVER"){
			enemy_num = 8;
		}else if(Ikusei_Mon_Main.Taikai_Lv == "GOLD"){
			enemy_num = 9;
		}
		//プレーヤの技
		WazaBox1 = new Waza_itiran();
		WazaBox2 = new Waza_itiran();
		WazaBox3 = new Waza_itiran();
		WazaBox4 = new Waza_itiran();
		// Each box is set up from a saved move serial. OnGUI reads their names, and the button
		// handlers copy their typeKouka and stat fields.
		WazaBox1.setSerial(Waza1);
		WazaBox2.setSerial(Waza2);
		WazaBox3.setSerial(Waza3);
		WazaBox4.setSerial(Waza4);
		
		ene_data = new Enemy_data();
		ene_data.setSerial(enemy_num);
		//敵ステータス
		EnemyHP = ene_data.HP;
		EnemyOffence = ene_data.Offence;
		EnemyDiffence = ene_data.Diffence;
		EnemyT_Offence = ene_data.T_Offence;
		EnemyT_Diffence = ene_data.T_Diffence;
		EnemyEXP = ene_data.EXP;
		//敵の技
		Enemy_WazaBox1 = new Waza_itiran();
		Enemy_WazaBox2 = new Waza_itiran();
		Enemy_WazaBox3 = new Waza_itiran();
		Enemy_WazaBox4 = new Waza_itiran();
		Enemy_WazaBox1.setSerial(ene_data.Waza1);
		Enemy_WazaBox2.setSerial(ene_data.Waza2);
		Enemy_WazaBox3.setSerial(ene_data.Waza3);
		Enemy_WazaBox4.setSerial(ene_data.Waza4);

		//HPの最大をとっておく
		HP_MAX = HP;
		EnemyHP_MAX = ene_data.HP;
		
	}
	// Update is called once per frame
	void Update () {
		// The text counter in Mon_Text_Gui decides when each action lands, so one round spans many
		// frames while its text plays out.
		if(turnFlag){


		
			//敵の技決定
			if(!turnFlag_rand){
				//敵の技を決定するランダム生成
				//ランダム
				turnFlag_rand = true;
				// This block runs once per round, which fixes the enemy's move and both sides'
				// attack rolls before either side acts.
				rand = Random.Range(1,5);
				// This turn's attack is drawn afresh from the base stat, so variance does not
				// compound across turns; the float range is inclusive and the cast truncates, e.g.
				// 100 gives 90 to 115.
				randOffence = (int)Random.Range((Offence*0.9f),(Offence*1.15f));
				// The roll is taken from ene_data rather than from the current EnemyOffence, so
				// the enemy's variance does not build up across rounds either.
				EnemyOffence = (int)Random.Range((ene_data.Offence*0.9f),(ene_data.Offence*1.15f));
				randT_Offence = (int)Random.Range((T_Offence*0.9f),(T_Offence*1.15f));
				EnemyT_Offence =(int) Random.Range((ene_data.T_Offence*0.9f),(ene_data.T_Offence*1.15f));
				Debug.Log(Offence);
				//if文で特定のランダムの時に技の情報を保存
				if(rand == 1){
					EnemytypeKouka = Enemy_WazaBox1.typeKouka;
					Enemywaza_Offence = Enemy_WazaBox1.Offence;
					Enemywaza_Diffence = Enemy_WazaBox1.Diffence; 
					Enemywaza_T_Offence = Enemy_WazaBox1.T_Offence;
					Enemywaza_T_Diffence = Enemy_WazaBox1.T_Diffence;
					
					Mon_Text_Gui.text10 = Enemy_WazaBox1.name + "！";
				}else if(rand == 2){
					EnemytypeKouka = Enemy_WazaBox2.typeKouka;
					Enemywaza_Offence = Enemy_WazaBox2.Offence;
					Enemywaza_Diffence = Enemy_WazaBox2.Diffence; 
					Enemywaza_T_Offence = Enemy_WazaBox2.T_Offence;
					Enemywaza_T_Diffence = Enemy_WazaBox2.T_Diffence;
					
					Mon_Text_Gui.text10 = Enemy_WazaBox2.name + "！";
				}
				if(rand == 3){
					EnemytypeKouka = Enemy_WazaBox3.typeKouka;
					Enemywaza_Offence = Enemy_WazaBox3.Offence;
					Enemywaza_Diffence = Enemy_WazaBox3.Diffence; 
					Enemywaza_T_Offence = Enemy_WazaBox3.T_Offence;
					Enemywaza_T_Diffence = Enemy_WazaBox3.T_Diffence;
					
					Mon_Text_Gui.text10 = Enemy_WazaBox3.name + "！";
				}
				if(rand == 4){
					EnemytypeKouka = Enemy_WazaBox4.typeKouka;
					Enemywaza_Offence = Enemy_WazaBox4.Offence;
					Enemywaza_Diffence = Enemy_WazaBox4.Diffence; 
					Enemywaza_T_Offence = Enemy_WazaBox4.T_Offence;
					Enemywaza_T_Diffence = Enemy_WazaBox4.T_Diffence;
					
					Mon_Text_Gui.text10 = Enemy_WazaBox4.name + "！";
				}
				
			}

			//自分の攻撃（物理攻撃なら）
			if(MytypeKouka == 0){
				// The count_text check times the player's hit to text step 6. turnFlag_player
				// limits it to one hit, even though this code runs every frame while that step is
				// shown.
				if(Mon_Text_Gui.count_text == 6 && !turnFlag_player){
					//プレイヤーの攻撃
					addLimit = randOffence + Mywaza_Offence - EnemyDiffence;
					if(addLimit <= 0){
						addLimit = 1;
					}
					EnemyHP -= addLimit;
					//プレイヤーのターン終了
					turnFlag_player = true;
				}
				//プレイヤーの行動を表示
				Mon_Text_Gui.text5 = "プレイヤーの攻撃。";
				// These lines are rewritten every frame of the round, both before and after the
				// hit, so they always show the current addLimit.
				Mon_Text_Gui.text7 = "敵に" + addLimit.ToString() + "のダメージ。";
			}
			//敵の攻撃（物理攻撃なら）
			if(EnemytypeKouka == 0){
				// The enemy acts at text step 10. Clearing turnFlag here ends the round, so the
				// next round needs another button press in OnGUI.
				if(Mon_Text_Gui.count_text == 10 && !turnFlag_enemy){
					//敵の攻撃
					addLimit = EnemyOffence + Enemywaza_Offence - Diffence;
					if(addLimit <= 0){
						addLimit = 1;
					}
					HP -= addLimit;
					//敵のターン終了
					turnFlag_enemy = true;
					turnFlag = false;
				}
				//敵の行動を表示
				Mon_Text_Gui.text9 = "敵の攻撃。";
				Mon_Text_Gui.text11 = "プレイヤーに" + addLimit.ToString() + "のダメージ。";
			}
				


			//自分の攻撃（特殊攻撃なら）
			if(MytypeKouka == 1){
				if(Mon_Text_Gui.count_text == 6 && !turnFlag_player){
					//プレイヤーの攻撃
					addLimit = randT_Offence + Mywaza_T_Offence - EnemyT_Diffence;
					if(addLimit <= 0){
						addLimit = 1;
					}
					EnemyHP -= addLimit;
					//プレイヤーのターン終了
					turnFlag_player = true;
				}
				//プレイヤーの行動を表示
				Mon_Text_Gui.text5 = "プレイヤーの特殊攻撃。";
				Mon_Text_Gui.text7 = "敵に" + addLimit.ToString() + "のダメージ。";
			}
			//敵の攻撃（特殊攻撃なら）
			if(EnemytypeKouka == 1){
				if(Mon_Text_Gui.count_text == 10 && !turnFlag_enemy){
					//敵の攻撃
					addLimit = EnemyT_Offence + Enemywaza_T_Offence - T_Diffence;
					if(addLimit <= 0){
						addLimit = 1;
					}
					HP -= addLimit;
					//敵のターン終了
					turnFlag_enemy = true;
					turnFlag = false;
				}
				//敵の行動を表示
				Mon_Text_Gui.text9 = "敵の特殊攻撃。";
				Mon_Text_Gui.text11 = "プレイヤーに" + addLimit.ToString() + "のダメージ。";
			}

			
			//自分の攻撃（回復技なら）
			if(MytypeKouka == 2){
				if(Mon_Text_Gui.count_text == 6 && !turnFlag_player){
					//プレイヤーの回復
					HP += Mywaza_Offence;
					//プレイヤーのターン終了
					turnFlag_player = true;
				}
				//プレイヤーの行動を表示
				Mon_Text_Gui.text5 = "プレイヤーの回復技。";
				Mon_Text_Gui.text7 = Mywaza_Offence + "回復した。";
			}
			//敵の攻撃（回復技なら）
			if(EnemytypeKouka == 2){
				if(Mon_Text_Gui.count_text == 10 && !turnFlag_enemy){
					//敵の回復
					EnemyHP += Enemywaza_Offence;
					//敵のターン終了
					turnFlag_enemy = true;
					turnFlag = false;
				}
				//敵の行動を表示
				Mon_Text_Gui.text9 = "敵の回復技。";
				Mon_Text_Gui.text11 = Enemywaza_Offence + "回復した。";
			}
		
			//味方の体力が最大値を超えた場合の処理
			if(HP > HP_MAX){
				HP = HP_MAX;
			}
			
			

			//味方の体力が0なら敗北
			if(HP <= 0){
				HP = 0;
				game_end_flag = true;
				turnFlag = false;
				Mon_Text_Gui.text12 = "プレイヤーは敗北した。";
				
				Mon_Text_Gui.text4 = string.Empty;
			}
			

			//敵の体力が最大値を超えた場合の処理
			if(EnemyHP > EnemyHP_MAX){
				EnemyHP = EnemyHP_MAX;
			}
			
			

			//敵の体力が0なら勝利
			if(EnemyHP <= 0){
				// Clamped to 0 because the win transition tests EnemyHP == 0 exactly.
				EnemyHP = 0;
				game_end_flag = true;
				turnFlag = false;
				Mon_Text_Gui.text8 = "敵は力尽きた。";
				Mon_Text_Gui.text9 = "プレイヤーは勝利した。";
				Mon_Text_Gui.text10 = "経験値" + ene_data.EXP + "を得た。";
				Mon_Text_Gui.text11 = string.Empty;
				Mon_Text_Gui.text12 =  string.Empty;
				
				
			}
			Debug.Log("EnemyHP" + EnemyHP);
			Debug.Log("EnemyHP_MAX" + EnemyHP_MAX);
			Debug.Log("HP" + HP);
			Debug.Log("HP_MAX" + HP_MAX);

		}
		// Runs only after the escape button has been pressed, and feeds the 50-frame check at the
		// end of Update.
		if(nigeru_flag){
			nigeru_cnt++;
		}




		//バトルが終了＆敵が死亡したとき
		//勝利結果画面へ
		if(game_end_flag && EnemyHP == 0 && Mon_Text_Gui.count_text == 10){
			// Mon_Text_Gui's text state is static, so it is cleared here to keep it from carrying
			// into the next scene.
			Mon_Text_Gui.count = 0;
			Mon_Text_Gui.length = 0;
			Mon_Text_Gui.display = string.Empty;
			// The counts are re-read from PlayerPrefs so the increment starts from the saved value
			// rather than the one loaded in Start.
			int.TryParse(PlayerPrefs.GetString("Win_cnt"),out Win_cnt);
			int.TryParse(PlayerPrefs.GetString("Lose_cnt"),out Lose_cnt);
			Win_cnt++;
			//戦闘数
			PlayerPrefs.SetString("Win_cnt",Win_cnt.ToString());
			//リザルト画面へ解析
			PlayerPrefs.SetString("WinFlag","true");
			// Experience and rank go into Ikusei_Mon_Main's static fields and are saved. The new
			// rank is one above the beaten opponent's, so beating the rank 3 opponent sets rank 4.
			Ikusei_Mon_Main.EXP += ene_data.EXP;
			PlayerPrefs.SetString("EXP",Ikusei_Mon_Main.EXP.ToString());
			//勝負のたびにランクが上がるようにした
			Ikusei_Mon_Main.rank = ene_data.rank + 1;
			PlayerPrefs.SetString("rank",Ikusei_Mon_Main.rank.ToString());
			// Each win moves the tournament up one level and pays its prize. For example, winning
			// at C sets B and adds 300 money, while GOLD stays GOLD and pays nothing.
			if(Ikusei_Mon_Main.Taikai_Lv == "E"){
				Ikusei_Mon_Main.Taikai_Lv = "D";
				Ikusei_Mon_Main.money+= 100;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "D"){
				Ikusei_Mon_Main.Taikai_Lv = "C";
				Ikusei_Mon_Main.money+= 150;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "C"){
				Ikusei_Mon_Main.Taikai_Lv = "B";
				Ikusei_Mon_Main.money+= 300;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "B"){
				Ikusei_Mon_Main.Taikai_Lv = "A";
				Ikusei_Mon_Main.money+= 500;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "A"){
				Ikusei_Mon_Main.Taikai_Lv = "S";
				Ikusei_Mon_Main.money+= 1000;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "S"){
				Ikusei_Mon_Main.Taikai_Lv = "BRONZE";
				Ikusei_Mon_Main.money+= 3000;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "BRONZE"){
				Ikusei_Mon_Main.Taikai_Lv = "SILVER";
				Ikusei_Mon_Main.money+= 5000;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "SILVER"){
				Ikusei_Mon_Main.Taikai_Lv = "GOLD";
				Ikusei_Mon_Main.money+= 7000;
			}else if(Ikusei_Mon_Main.Taikai_Lv == "GOLD"){
				Ikusei_Mon_Main.Taikai_Lv = "GOLD";
			}
			
			PlayerPrefs.SetString("Taikai_Lv",Ikusei_Mon_Main.Taikai_Lv);
			PlayerPrefs.SetString("money",Ikusei_Mon_Main.money.ToString());
			Application.LoadLevel("MatchResult");
		}
		//負けた時
		//敗北結果画面へ
		if(game_end_flag && Mon_Text_Gui.count_text == 3 && HP == 0){
			Mon_Text_Gui.count = 0;
			Mon_Text_Gui.length = 0;
			Mon_Text_Gui.display = string.Empty;
			Lose_cnt++;
			//敗戦数
			PlayerPrefs.SetString("Lose_cnt",Lose_cnt.ToString());
			//リザルト画面へ解析
			PlayerPrefs.SetString("WinFlag","false");
			
			Ikusei_Mon_Main.Age += 20;
			PlayerPrefs.SetString("Age",Ikusei_Mon_Main.Age.ToString());
			
			Application.LoadLevel("MatchResult");
		}
		//逃げてから50フレームで敗北扱い
		if(nigeru_cnt >= 50){
			Mon_Text_Gui.count = 0;
			Mon_Text_Gui.length = 0;
			Mon_Text_Gui.display = string.Empty;
			Lose_cnt++;
			//敗戦数
			PlayerPrefs.SetString("Lose_cnt",Lose_cnt.ToString());
			//リザルト画面へ解析
			PlayerPrefs.SetString("WinFlag","false");
			
			Ikusei_Mon_Main.Age += 15;
			PlayerPrefs.SetString("Age",Ikusei_Mon_Main.Age.ToString());
			
			Application.LoadLevel("MatchResult");
		}
	}
	void OnGUI(){
		GUI.skin = guiSkin;
		// OnGUI can run several times per frame, and recomputing the scale here makes the layout
		// follow changes in screen size.
		resizeWidth = Screen.width/360.0f;
		resizeHeight = Screen.height/600.0f;
			//　モンスターの名前を表示する
			if(GUI.Button (new Rect (resizeWidth*60.0f, resizeHeight*230.0f,resizeWidth*240.0f, resizeHeight*30.0f), ene_data.name)){
			}
	
		//選択フェイズ
		if(Mon_Text_Gui.count_text == 3){
		//技１
		if(GUI.Button (new Rect (resizeWidth*0.0f, resizeHeight*450.0f,resizeWidth*72.0f, resizeHeight*50.0f), WazaBox1.name)){
					
					//テキストの繰り上げ
					Mon_Text_Gui.count_text++;
					//カウントを0に初期化
					Mon_Text_Gui.count = 0;
					//テキストの表示いる文字数を0に
					Mon_Text_Gui.length = 0;
					//テキストの表示している文字列を初期化
					Mon_Text_Gui.display = string.Empty;
					// The five buttons sit side by side at x 0, 72, 144, 216 and 288, each 72 of
					// the 360 reference units wide. A press moves count_text off 3, so the buttons
					// stop drawing after one choice and the text moves on toward the actions at
					// steps 6 and 10.
					MytypeKouka = WazaBox1.typeKouka;
					Mywaza_Offence = WazaBox1.Offence;
					Mywaza_Diffence = WazaBox1.Diffence; 
					Mywaza_T_Offence = WazaBox1.T_Offence;
					Mywaza_T_Diffence = WazaBox1.T_Diffence;

					Mon_Text_Gui.text6 = WazaBox1.name + "！";
					// Setting turnFlag and clearing the three sub-flags starts a fresh round. The
					// next Update rolls the enemy move and allows one action from each side.
					turnFlag = true;
					turnFlag_player = false;
					turnFlag_enemy= false;
					turnFlag_rand = false;
				}
		//技２
		if(GUI.Button (new Rect (resizeWidth*72.0f, resizeHeight*450.0f,resizeWidth*72.0f, resizeHeight*50.0f), WazaBox2.name)){
					//テキストの繰り上げ
					Mon_Text_Gui.count_text++;
					//カウントを0に初期化
					Mon_Text_Gui.count = 0;
					//テキストの表示いる文字数を0に
					Mon_Text_Gui.length = 0;
					//テキストの表示している文字列を初期化
					Mon_Text_Gui.display = string.Empty;
					MytypeKouka = WazaBox2.typeKouka;
					Mywaza_Offence = WazaBox2.Offence;
					Mywaza_Diffence = WazaBox2.Diffence; 
					Mywaza_T_Offence = WazaBox2.T_Offence;
					Mywaza_T_Diffence = WazaBox2.T_Diffence;
					Mon_Text_Gui.text6 = WazaBox2.name + "！";
					turnFlag = true;
					turnFlag_player = false;
					turnFlag_enemy= false;
					turnFlag_rand = false;
				}
			//技３
			if(GUI.Button (new Rect (resizeWidth*144.0f, resizeHeight*450.0f,resizeWidth*72.0f, resizeHeight*50.0f), WazaBox3.name)){
					//テキストの繰り上げ
					Mon_Text_Gui.count_text++;
					//カウントを0に初期化
					Mon_Text_Gui.count = 0;
					//テキストの表示いる文字数を0に
					Mon_Text_Gui.length = 0;
					//テキストの表示している文字列を初期化
					Mon_Text_Gui.display = string.Empty;
					MytypeKouka = WazaBox3.typeKouka;
					Mywaza_Offence = WazaBox3.Offence;
					Mywaza_Diffence = WazaBox3.Diffence; 
				Mywaza_T_Offence = WazaBox3.T_Offence;
				Mywaza_T_Diffence = WazaBox3.T_Diffence;
					Mon_Text_Gui.text6 = WazaBox3.name + "！";
					turnFlag = true;
					turnFlag_player = false;
					turnFlag_enemy= false;
					turnFlag_rand = false;
				}
			//技４
			if(GUI.Button (new Rect (resizeWidth*216.0f, resizeHeight*450.0f,resizeWidth*72.0f, resizeHeight*50.0f), WazaBox4.name)){
					//テキストの繰り上げ
					Mon_Text_Gui.count_text++;
					//カウントを0に初期化
					Mon_Text_Gui.count = 0;
					//テキストの表示いる文字数を0に
					Mon_Text_Gui.length = 0;
					//テキストの表示している文字列を初期化
					Mon_Text_Gui.display = string.Empty;
					MytypeKouka = WazaBox4.typeKouka;
					Mywaza_Offence = WazaBox4.Offence;
					Mywaza_Diffence = WazaBox4.Diffence; 
				Mywaza_T_Offence = WazaBox4.T_Offence;
				Mywaza_T_Diffence = WazaBox4.T_Diffence;
					Mon_Text_Gui.text6 = WazaBox4.name + "！";
					turnFlag = true;
					turnFlag_player = false;
					turnFlag_enemy= false;
					turnFlag_rand = false;
				}
			//逃げる
				if(GUI.Button (new Rect (resizeWidth*288.0f, resizeHeight*450.0f,resizeWidth*72.0f, resizeHeight*50.0f), "逃げる")){
					//逃げましたテキスト
					Mon_Text_Gui.text5 = "プレイヤーは逃げ出した。";
					Mon_Text_Gui.text6 = "プレイヤーは逃げ出した。";
					Mon_Text_Gui.text7 = "プレイヤーは逃げ出した。";
					Mon_Text_Gui.text8 = "プレイヤーは逃げ出した。";
					Mon_Text_Gui.text9 = "プレイヤーは逃げ出した。";
					Mon_Text_Gui.text10 = "プレイヤーは逃げ出した。";
					Mon_Text_Gui.text11 = "プレイヤーは逃げ出した。";
					Mon_Text_Gui.text12 = "プレイヤーは逃げ出した。";
					// Every text slot gets the escape message, so whichever step Mon_Text_Gui
					// shows next reads the same.
					Mon_Text_Gui.text4 = "プレイヤーは逃げ出した。";
					//テキストの繰り上げ
					Mon_Text_Gui.count_text++;
					//カウントを0に初期化
					Mon_Text_Gui.count = 0;
					//テキストの表示いる文字数を0に
					Mon_Text_Gui.length = 0;
					//テキストの表示している文字列を初期化
					Mon_Text_Gui.display = string.Empty;
					// This starts the frame counter in Update. turnFlag stays false, so no round
					// is fought.
					nigeru_flag = true;
					
				}			
		
		}
	}
}
