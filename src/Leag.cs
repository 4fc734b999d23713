/*
 * Lets the player pick a tournament tier and start a battle. OnGUI buttons set the static string
 * taikai to E, D, C, B, A, S, BRONZE, SILVER or GOLD. Update turns that value each frame into the
 * description and prize strings, and OnGUI draws them next to the current rank from
 * Ikusei_Mon_Main.Taikai_Lv. The battle button appears only when the picked tier equals that rank,
 * and it loads the Battle scene; a back button loads MenuPage. Every rect is scaled from a 360x600
 * reference layout by factors computed once in Start.
 */
using UnityEngine;

public class Leag : MonoBehaviour
{
    private Rect base0;
    private Rect base1;
    private Rect base2;
    private Rect base3;
    private Rect base4;
    private Rect base5;
    private Rect base6;
    private Rect base7;
    private Rect base8;
    private Rect base9;

    /// <summary>
    /// Static, so it keeps its value across scene loads; Start clears it so the screen opens with
    /// no tier picked and no battle button.
    /// </summary>
    public static string taikai = "";
    public float resizeWidth;

    public float resizeHeight;

    public GUISkin guiSkin3;
    private float round;

    private int intround;

    public GUIStyleState styleState;

    private GUIStyle style;

    private GUIStyle stylebase;

    public string scenario = "";

    public string scenario_sentence = "";

    public string shoukinn = "";
    private void Start()
    {

        this.style = new GUIStyle();
        this.stylebase = new GUIStyle();
        this.style.fontSize = 10;
        this.stylebase.fontSize = 10;
        this.style.fontStyle = FontStyle.Bold;
        this.styleState.textColor = Color.black;




        // Scale factors from the 360x600 reference layout; on a 720x1200 screen both are 2, so a
        // 200-unit width becomes 400 pixels.
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;

        // A 13-unit font on the reference width; at width 720 this is 26, rounded to an int for
        // the skin's fontSize.
        this.round = 13f * this.resizeWidth;
        this.intround = Mathf.RoundToInt(this.round);

        // This writes into the GUISkin object itself, so any other code drawing with the same skin
        // gets these sizes too.
        this.guiSkin3.button.fontSize = this.intround;
        this.guiSkin3.label.fontSize = this.intround;
        taikai = "";

        // Label rects for the tier description, the prize and the current rank, as used in OnGUI.
        this.base0 = new Rect(this.resizeWidth * 120f, this.resizeHeight * 170f, this.resizeWidth * 200f, this.resizeHeight * 100f);
        this.base1 = new Rect(this.resizeWidth * 120f, this.resizeHeight * 220f, this.resizeWidth * 200f, this.resizeHeight * 100f);
        this.base2 = new Rect(this.resizeWidth * 160f, this.resizeHeight * 110f, this.resizeWidth * 200f, this.resizeHeight * 100f);


    }
    private void Update()
    {

        // Each check is independent and none clears the strings, so an unmatched taikai, including
        // the empty one after Start, leaves the labels at their last values.
        if (taikai == "E") {
            scenario_sentence = "新モンスター戦";
            shoukinn = "賞金 : 100万円";
        }
        if (taikai == "D")
        {
            scenario_sentence = "ランクD戦";
            shoukinn = "賞金 : 150万円";
        }
        if (taikai == "C")
        {
            scenario_sentence = "ランクC戦";
            shoukinn = "賞金 : 300万円";
        }
        if (taikai == "B")
        {
            scenario_sentence = "ランクB戦";
            shoukinn = "賞金 : 500万円";
        }
        if (taikai == "A")
        {
            scenario_sentence = "ランクA戦";
            shoukinn = "賞金 : 1000万円";
        }
        if (taikai == "S")
        {
            scenario_sentence = "上級モンスター戦";
            shoukinn = "賞金 : 3000万円";
        }
        if (taikai == "BRONZE")
        {
            scenario_sentence = "BRONZE_CUP";
            shoukinn = "賞金 : 5000万円";
        }
        if (taikai == "SILVER")
        {
            scenario_sentence = "SILVER_CUP";
            shoukinn = "賞金 : 7000万円";
        }
        if (taikai == "GOLD")
        {
            scenario_sentence = "頂上モンスター決定戦";
            shoukinn = "賞金 : プライスレス";
        }




    }
    private void OnGUI()
    {
        GUI.skin = this.guiSkin3;
       

        GUI.Label(base0, scenario_sentence);
        GUI.Label(base1, shoukinn);
        GUI.Label(base2, "現在のランク : " + Ikusei_Mon_Main.Taikai_Lv);
        //*********************     大会選択    ***********************************
        if (taikai != "" && taikai == Ikusei_Mon_Main.Taikai_Lv)
        {

            if (GUI.Button(new Rect(resizeWidth * 250f, resizeHeight * 220f, resizeWidth * 60f, resizeHeight * 30f), "戦いへ"))
            {

                Application.LoadLevel("Battle");


            }
        }
        if (GUI.Button(new Rect(resizeWidth * 20f, resizeHeight * 100f, resizeWidth * 70f, resizeHeight * 30f), "戻る"))
        {

            Application.LoadLevel("MenuPage");


        }


        // Tier buttons form a pyramid, widest E at the bottom narrowing to S at the top; a press
        // only stores the tier, and the labels change on the next Update.
        if (GUI.Button(new Rect(resizeWidth * 30f, resizeHeight * 470f, resizeWidth * 300f, resizeHeight * 30f), "E"))
        {
            taikai = "E";
        }
        if (GUI.Button(new Rect(resizeWidth * 55f, resizeHeight * 440f, resizeWidth * 250f, resizeHeight * 30f), "D"))
        {
            taikai = "D";
        }

        if (GUI.Button(new Rect(resizeWidth * 80f, resizeHeight * 410f, resizeWidth * 200f, resizeHeight * 30f), "C"))
        {
            taikai = "C";
        }
        if (GUI.Button(new Rect(resizeWidth * 105f, resizeHeight * 380f, resizeWidth * 150f, resizeHeight * 30f), "B"))
        {
            taikai = "B";
        }
        if (GUI.Button(new Rect(resizeWidth * 130f, resizeHeight * 350f, resizeWidth * 100f, resizeHeight * 30f), "A"))
        {
            taikai = "A";
        }
        if (GUI.Button(new Rect(resizeWidth * 155f, resizeHeight * 320f, resizeWidth * 50f, resizeHeight * 30f), "S"))
        {
            taikai = "S";
        }
        // The three cup buttons share one row with GOLD in the middle; the stored values must
        // equal the strings Update and Taikai_Lv use, such as BRONZE rather than the button
        // caption.
        if (GUI.Button(new Rect(resizeWidth * 10f, resizeHeight * 270f, resizeWidth * 100f, resizeHeight * 30f), "BRONZE CUP"))
        {
            taikai = "BRONZE";
        }
        if (GUI.Button(new Rect(resizeWidth * 130f, resizeHeight * 270f, resizeWidth * 100f, resizeHeight * 30f), "GOLD CUP"))
        {
            taikai = "GOLD";
        }
        if (GUI.Button(new Rect(resizeWidth * 250f, resizeHeight * 270f, resizeWidth * 100f, resizeHeight * 30f), "SILVER CUP"))
        {
            taikai = "SILVER";
        }


    }
}
