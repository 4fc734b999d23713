/*
 * Holds one opponent's stats and move serials, filled from a fixed table by setSerial. The battle
 * script copies these values into its own fields and passes Waza1 to Waza4 to
 * Waza_itiran.setSerial.
 */
using UnityEngine;

public class Enemy_data : MonoBehaviour {
	public int serial_num;
	public string name;
	public int Offence;
	public int Diffence;
	public int T_Offence;
	public int T_Diffence;
	public int HP;
	public int Waza1;
	public int Waza2;
	public int Waza3;
	public int Waza4;
	public int EXP;
	public int rank;
	// Use this for initialization
	void Start () {
	}
	/// <summary>
	/// Serials 1 to 9 are the nine tournament opponents, with rising stats. Serial 10 and above
	/// repeat the serial 9 entry, and 0 or below matches no branch, which leaves name null and
	/// every number 0.
	/// </summary>
	public void setSerial(int num){
		//ステータス
		if(num == 1){	
			name =  "恐竜くん";
			HP =  50;
			Offence =  30;
			Diffence =  10;
			T_Offence =  10;
			T_Diffence =  10;
			Waza1 =  1;
			Waza2 =  2;
			Waza3 =  3;
			Waza4 =  4;
			// EXP is 10 in every entry, so each win grants the same experience.
			EXP =  10;
			// rank equals the serial for 1 to 9. After a win, the battle script sets the player's
			// rank to this value plus one.
			rank =  1;
		}else if(num ==  2){	
			name =  "さそりくん";
			HP =  75;
			Offence =  50;
			Diffence =  30;
			T_Offence =  30;
			T_Diffence =  30;
			Waza1 =  5;
			Waza2 =  6;
			Waza3 =  7;
			Waza4 =  8;	
			EXP =  10;
			rank =  2;
		}else if(num == 3){
			name =  "グリーンマン";
			HP =  100;
			Offence =  70;
			Diffence =  50;
			T_Offence =  50;
			T_Diffence =  50;
			Waza1 =  9;
			Waza2 =  10;
			Waza3 =  11;
			Waza4 =  12;	
			EXP =  10;
			rank =  3;
		}else if(num == 4){
			name =  "キメラ";
			HP =  200;
			Offence =  100;
			Diffence =  70;
			T_Offence =  70;
			T_Diffence =  70;
			// Some opponents reuse earlier move serials; this one has 1, 2, 11 and 12.
			Waza1 =  1;
			Waza2 =  2;
			Waza3 =  11;
			Waza4 =  12;
			EXP =  10;
			rank =  4;	
		}else if(num == 5){
			name =  "ヒューミニー";
			HP =  250;
			Offence =  120;
			Diffence =  90;
			T_Offence =  90;
			T_Diffence =  90;
			Waza1 =  13;
			Waza2 =  14;
			Waza3 =  15;
			Waza4 =  16;	
			EXP =  10;
			rank =  5;	
		}else if(num == 6){
			name =  "ガマー";
			HP =  300;
			Offence =  140;
			Diffence =  110;
			T_Offence =  110;
			T_Diffence =  110;
			Waza1 =  13;
			Waza2 =  2;
			Waza3 =  3;
			Waza4 =  17;	
			EXP =  10;
			rank =  6;
		}else if(num == 7){
			name =  "ブブフット";
			HP =  350;
			Offence =  170;
			Diffence =  140;
			T_Offence =  140;
			T_Diffence =  140;
			Waza1 =  17;
			Waza2 =  18;
			Waza3 =  19;
			Waza4 =  20;	
			EXP =  10;
			rank =  7;
		}else if(num == 8){
			name =  "ハンドニー";
			HP =  400;
			Offence =  200;
			Diffence =  170;
			T_Offence =  170;
			T_Diffence =  170;
			Waza1 =  1;
			Waza2 =  6;
			Waza3 =  9;
			Waza4 =  21;
			EXP =  10;
			rank =  8;	
		}else if(num == 9){
			name =  "サマーシャーク";
			HP =  1000;
			Offence =  350;
			Diffence =  270;
			T_Offence =  320;
			T_Diffence =  270;
			Waza1 =  21;
			Waza2 =  22;
			Waza3 =  23;
			Waza4 = 24;
			EXP =  10;
			rank =  9;	
		}else if(num >= 10){
			name =  "サマーシャーク";
			HP =  1000;
			Offence =  350;
			Diffence =  270;
			T_Offence =  320;
			T_Diffence =  270;
			Waza1 =  21;
			Waza2 =  22;
			Waza3 =  23;
			Waza4 = 24;
			EXP =  10;
			rank =  9;	
		}
		
		
	}
}
