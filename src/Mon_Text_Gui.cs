/*
 * Types battle commentary into the attached GUIText one character at a time. Start resets the
 * shared counters and picks three opening lines by Ikusei_Mon_Main.Taikai_Lv. Update adds a
 * character every interval2 seconds to the static display string and copies it to the GUIText.
 * Clicks drive a two-state cycle in count: while a line is typing (0) a click shows it whole, and
 * once it is finished (1) a click starts the next line chosen by count_text. Because the counters
 * and texts are public statics, other scripts can read or move this sequence.
 */
using UnityEngine;

public class Mon_Text_Gui : MonoBehaviour
{
    /// <summary>
    /// Seconds between typed characters; a ten-character line takes a little over one second, since
    /// a tick needs more than 0.1 s to have passed.
    /// </summary>
    private float interval2 = 0.1f;

    public static string text1 = "さあ、初戦の開幕です。";

    public static string text2 = "どのような戦いを魅せるのか？。";

    public static string text3 = "注目です。";

    public static string text4 = "攻撃を選択してください↓";
    public static string text5 = "プレイヤーの攻撃。";
    public static string text6 = "ソニックブーメラン！";
    public static string text7 = "敵に30のダメージ。";
    public static string text8 = "これは効いたか？";
    public static string text9 = "敵の攻撃。";
    public static string text10 = "ホイップパンチ！";
    public static string text11 = "プレイヤーに20のダメージ。";
    public static string text12 = "白熱した戦いです！";
    public float resizeWidth;

    public float resizeHeight;

    public GUISkin guiSkin;
    private GUIStyle labelstyle2;

    public static int count;

    public static int count_text;

    public static int length;

    public static string display = "";

    private float SumTime2;

    private string text0 = "";

    private float round;

    private int intround;

    private void Start()
    {
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;

        this.round = 16f * this.resizeWidth;
        this.intround = Mathf.RoundToInt(this.round);

        // 16 reference units scaled by width, e.g. 32 on a 720-wide screen.
        guiText.fontSize = this.intround;



        // Statics survive scene loads, so without this reset a new battle would resume the
        // previous one's place in the text sequence.
        Mon_Text_Gui.display = "";
        Mon_Text_Gui.count = 0;
        Mon_Text_Gui.length = 0;
        Mon_Text_Gui.count_text = 0;
        // With timeScale 0, Time.deltaTime is 0 and the typing timer in Update would never
        // advance.
        Time.timeScale = 1f;



        // Defaults for any Taikai_Lv not matched below.
        text1 = "さあ、初戦の開幕です。";
        text2 = "どのような戦いを魅せるのか？";
        text3 = "注目です。";
        if (Ikusei_Mon_Main.Taikai_Lv == "E")
        {
            text1 = "さあ、初戦の開幕です。";
            text2 = "どのような戦いを魅せるのか？";
            text3 = "注目です。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "D")
        {
            text1 = "間もなく戦いがはじまります。";
            text2 = "登竜門として、ここは勝ちたい。";
            text3 = "注目です。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "C")
        {
            text1 = "Cリーグ。";
            text2 = "中堅リーグの戦いです。";
            text3 = "注目です。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "B")
        {
            text1 = "Bリーグ。";
            text2 = "そこそこのモンスターレベル。";
            text3 = "注目の戦いです。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "A")
        {
            text1 = "さあ、期待の新人。";
            text2 = "どのような戦いを魅せるのか？。";
            text3 = "楽しみです。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "S")
        {
            text1 = "ここを突破するとカップ戦です。";
            text2 = "厳しい戦いになるでしょう。";
            text3 = "注目です。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "BRONZE")
        {
            text1 = "さあ、カップ戦の開幕です。";
            text2 = "どのような戦いを魅せるのか？。";
            text3 = "注目です。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "SILVER")
        {
            text1 = "さあ、シルバーカップの開幕です。";
            text2 = "どのような戦いを魅せるのか？。";
            text3 = "注目です。";
        }
        else if (Ikusei_Mon_Main.Taikai_Lv == "GOLD")
        {
            text1 = "さあ、モンスターの頂上戦。";
            text2 = "どのような戦いを魅せるのか？。";
            text3 = "注目です。";
        }


        // Restored on each Start so text changed by other code during an earlier battle doesn't
        // carry into this one.
        text4 = "攻撃を選択してください↓";
        text5 = "プレイヤーの攻撃。";
        text6 = "ソニックブーメラン！";
        text7 = "敵に30のダメージ。";
        text8 = "これは効いたか？";
        text9 = "敵の攻撃。";
        text10 = "ホイップパンチ！";
        text11 = "プレイヤーに20のダメージ。";
        text12 = "白熱した戦いです！";
    }

    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            // Mid-line, count goes from 0 to 1, and the next tick's count-1 branch shows the whole
            // line. After a line has finished, count is already 1, so this makes 2, which resets
            // it to 0 and advances count_text.
            Mon_Text_Gui.count++;
            Mon_Text_Gui.length = 0;
            Mon_Text_Gui.display = "";
            if (Mon_Text_Gui.count >= 2)
            {
                Mon_Text_Gui.length = 0;
                Mon_Text_Gui.count = 0;
                // count_text stops at 3, so the attack prompt in text4 repeats on every click
                // until other code moves count_text past it; from there it climbs to 12 and wraps
                // back to 3.
                if (Mon_Text_Gui.count_text != 3)
                {
                    Mon_Text_Gui.count_text++;
                }
            }
            if (Mon_Text_Gui.count_text == 12)
            {
                Mon_Text_Gui.count_text = 3;
            }
        }
        this.SumTime2 += Time.deltaTime;
        if (this.SumTime2 > this.interval2)
        {
            // A line is picked only while typing, so a finished or skipped line stays in text0
            // until the next reset.
            if (Mon_Text_Gui.count == 0)
            {
                if (Mon_Text_Gui.count_text == 0)
                {
                    this.text0 = Mon_Text_Gui.text1;
                }
                else if (Mon_Text_Gui.count_text == 1)
                {
                    this.text0 = Mon_Text_Gui.text2;
                }
                else if (Mon_Text_Gui.count_text == 2)
                {
                    this.text0 = Mon_Text_Gui.text3;
                }
                else if (Mon_Text_Gui.count_text == 3)
                {
                    this.text0 = Mon_Text_Gui.text4;
                }
                else if (Mon_Text_Gui.count_text == 4)
                {
                    this.text0 = Mon_Text_Gui.text5;
                }
                else if (Mon_Text_Gui.count_text == 5)
                {
                    this.text0 = Mon_Text_Gui.text6;
                }
                else if (Mon_Text_Gui.count_text == 6)
                {
                    this.text0 = Mon_Text_Gui.text7;
                }
                else if (Mon_Text_Gui.count_text == 7)
                {
                    this.text0 = Mon_Text_Gui.text8;
                }
                else if (Mon_Text_Gui.count_text == 8)
                {
                    this.text0 = Mon_Text_Gui.text9;
                }
                else if (Mon_Text_Gui.count_text == 9)
                {
                    this.text0 = Mon_Text_Gui.text10;
                }
                else if (Mon_Text_Gui.count_text == 10)
                {
                    this.text0 = Mon_Text_Gui.text11;
                }
                else if (Mon_Text_Gui.count_text == 11)
                {
                    this.text0 = Mon_Text_Gui.text12;
                }
            }
            if (Mon_Text_Gui.count == 0)
            {
                // length is the index of the next character; when it reaches the line's length,
                // count becomes 1 and the line counts as finished.
                if (this.text0.Length > Mon_Text_Gui.length)
                {
                    Mon_Text_Gui.display += this.text0.Substring(Mon_Text_Gui.length, 1);
                }
                else
                {
                    Mon_Text_Gui.count++;
                }
            }
            // Fills in the rest of a line skipped by a click; once length passes the end this
            // stops, leaving display as it is.
            if (Mon_Text_Gui.count == 1 && this.text0.Length > Mon_Text_Gui.length)
            {
                Mon_Text_Gui.display = this.text0;
            }
            // length grows on every tick, in both states.
            Mon_Text_Gui.length++;
            this.SumTime2 = 0f;
        }
        guiText.text = Mon_Text_Gui.display;
    }
    private void OnGUI()
    {
        GUI.skin = this.guiSkin;
    }
}
