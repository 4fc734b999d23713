/*
 * Holds one move's name and stat numbers and fills them from a fixed table of 24 entries through
 * setSerial. Every entry sets all six fields, and Diffence and T_Diffence are 0 in each. typeKouka
 * decides which field carries the value: Offence for 0 and 2, T_Offence for 1. The fields are
 * public so other components can read them after setSerial runs; Start does nothing.
 */
using UnityEngine;

public class Waza_itiran : MonoBehaviour {
	
	public int serial_num;
	public string name;
	
	public int Offence;
	public int Diffence;
	public int T_Offence;
	public int T_Diffence;
	/// <summary>
	/// Kind of effect: entries of kind 0 and 2 put their power in Offence with T_Offence 0, and
	/// kind 1 does the reverse.
	/// </summary>
	public int typeKouka;
	
	// Use this for initialization
	void Start () {
		
	}
	
	/// <summary>
	/// Each number is tested in its own if, so exactly one block runs for 1 to 24. Any other
	/// number, including 0, leaves the previous values in place. For example, setSerial(6) gives
	/// typeKouka 1, Offence 0 and T_Offence 5.
	/// </summary>
	public void setSerial(int num){
		if(num == 1){
			name = "ひっかき";
			typeKouka = 0;
			Offence = 2;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 2){
			name = "竜巻";
			typeKouka = 1;
			Offence = 0;
			Diffence = 0;
			T_Offence = 2;
			T_Diffence = 0;
		}
		if(num == 3){
			name = "きゅありー";
			typeKouka = 2;
			Offence = 10;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		// Entry 4 has the same numbers as entry 1 under a different name.
		if(num == 4){
			name = "パンチ";
			typeKouka = 0;
			Offence = 2;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 5){
			name = "殴る";
			typeKouka = 0;
			Offence = 5;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 6){
			name = "まじない";
			typeKouka = 1;
			Offence = 0;
			Diffence = 0;
			T_Offence = 5;
			T_Diffence = 0;
		}
		if(num == 7){
			name = "瞑想";
			typeKouka = 2;
			Offence = 15;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 8){
			name = "蹴り";
			typeKouka = 0;
			Offence = 5;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 9){
			name = "こめかみ拳";
			typeKouka = 0;
			Offence = 10;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 10){
			name = "精神攻撃";
			typeKouka = 1;
			Offence = 0;
			Diffence = 0;
			T_Offence = 10;
			T_Diffence = 0;
		}
		if(num == 11){
			name = "寝る";
			typeKouka = 2;
			Offence = 15;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 12){
			name = "ハイキック";
			typeKouka = 0;
			Offence = 2;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 13){
			name = "拳拳";
			typeKouka = 0;
			Offence = 20;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 14){
			name = "魔風";
			typeKouka = 1;
			Offence = 0;
			Diffence = 0;
			T_Offence = 20;
			T_Diffence = 0;
		}
		if(num == 15){
			name = "楽園を想像";
			typeKouka = 2;
			Offence = 30;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 16){
			name = "爆撃蹴";
			typeKouka = 0;
			Offence = 30;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 17){
			name = "モップキック";
			typeKouka = 0;
			Offence = 25;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 18){
			name = "水襲撃";
			typeKouka = 1;
			Offence = 0;
			Diffence = 0;
			T_Offence = 20;
			T_Diffence = 0;
		}
		if(num == 19){
			name = "田舎に帰る";
			typeKouka = 2;
			Offence = 40;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		// Entry 20 repeats entry 16 in both name and numbers.
		if(num == 20){
			name = "爆撃蹴";
			typeKouka = 0;
			Offence = 30;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 21){
			name = "ミルコの蹴り";
			typeKouka = 0;
			Offence = 25;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		if(num == 22){
			name = "赤襲撃";
			typeKouka = 1;
			Offence = 0;
			Diffence = 0;
			T_Offence = 20;
			T_Diffence = 0;
		}
		if(num == 23){
			name = "和牛A5";
			typeKouka = 2;
			Offence = 40;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
		// Last entry; its Offence of 60 is the largest value in the table.
		if(num == 24){
			name = "涙の蹴り";
			typeKouka = 0;
			Offence = 60;
			Diffence = 0;
			T_Offence = 0;
			T_Diffence = 0;
		}
	}
}	
