/*
 * Shows the monster's status. Start fixes font sizes and builds four Waza_itiran objects from the
 * move serials Ikusei_Mon_Main.Waza1 to Waza4. Update rebuilds scale factors, style and label rect
 * every frame. OnGUI draws one multi-line label of money, stats, moves, rank and win and lose
 * counts, then a back button to MenuPage. The move objects are set up only in Start, while every
 * other value is read on each OnGUI call.
 */
using UnityEngine;

public class Status : MonoBehaviour
{
    public GUIStyleState styleState;

    private GUIStyle style;

    private GUIStyle stylebase;

    public float resizeWidth;

    public float resizeHeight;

    private bool once1;

    private float round;

    private int intround;

    private Rect baseNittei;

    private Rect base1;

    private Rect base2;

    private Rect base3;

    private Rect base4;

    private Rect base5;

    private Rect base6;

    private Waza_itiran wazaitiran1;

    private Waza_itiran wazaitiran2;

    private Waza_itiran wazaitiran3;

    private Waza_itiran wazaitiran4;
    public GUISkin guiSkin;

    public GUISkin guiSkin2;

    private void Start()
    {
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;
        this.round = 12f * this.resizeWidth;
        this.intround = Mathf.RoundToInt(this.round);
        // Both skins get the same size, 12 reference units scaled by width.
        this.guiSkin.button.fontSize = this.intround;
        this.guiSkin.label.fontSize = this.intround;
        this.guiSkin2.button.fontSize = this.intround;
        this.guiSkin2.label.fontSize = this.intround;
        this.style = new GUIStyle();
        this.stylebase = new GUIStyle();
        this.style.fontSize = 10;
        this.stylebase.fontSize = 10;
        this.style.fontStyle = FontStyle.Bold;
        // Start runs before the first Update, so this black colour is already in styleState when
        // Update assigns it to both styles' normal state.
        this.styleState.textColor = Color.black;
        this.wazaitiran1 = new Waza_itiran();
        this.wazaitiran2 = new Waza_itiran();
        this.wazaitiran3 = new Waza_itiran();
        this.wazaitiran4 = new Waza_itiran();

        // Each object gets its serial once here; OnGUI only reads their name.
        this.wazaitiran1.setSerial(Ikusei_Mon_Main.Waza1);
        this.wazaitiran2.setSerial(Ikusei_Mon_Main.Waza2);
        this.wazaitiran3.setSerial(Ikusei_Mon_Main.Waza3);
        this.wazaitiran4.setSerial(Ikusei_Mon_Main.Waza4);
    }
    private void Update()
    {
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;
        this.round = 15f * this.resizeWidth;
        this.intround = Mathf.RoundToInt(this.round);
        // 15 reference units, e.g. 30 on a 720-wide screen.
        this.stylebase.fontSize = this.intround;
        this.style.normal = this.styleState;
        this.stylebase.normal = this.styleState;


        this.base2 = new Rect(this.resizeWidth * 10f, this.resizeHeight * 100f, this.resizeWidth * 100f, this.resizeHeight * 100f);
    }
    private void OnGUI()
    {
        // Drawn with the explicit stylebase before GUI.skin is set, so the skin's label style has
        // no effect on this block.
        GUI.Label(this.base2, "持ち金 : " + Ikusei_Mon_Main.money
            + "\nAge : " + Ikusei_Mon_Main.Age
            + "\nLv : " + Ikusei_Mon_Main.Lv
            + "\nEXP : " + Ikusei_Mon_Main.EXP + "/" + Ikusei_Mon_Main.EXP_MAX
            + "\nHP : " + Ikusei_Mon_Main.HP
            + "\n攻撃力 : " + Ikusei_Mon_Main.Offence
            + "\n守備力 : " + Ikusei_Mon_Main.Diffence
            + "\n特殊攻撃力 : " + Ikusei_Mon_Main.T_Offence
            + "\n特殊守備力 : " + Ikusei_Mon_Main.T_Diffence
            + "\nWaza1 : " + this.wazaitiran1.name
            + "\nWaza2 : " + this.wazaitiran2.name
            + "\nWaza3 : " + this.wazaitiran3.name
            + "\nWaza4 : " + this.wazaitiran4.name
            + "\nランク : " + Ikusei_Mon_Main.Taikai_Lv
            + "\n勝利数 : " + Ikusei_Mon_Main.Win_cnt
            + "\n敗北数 : " + Ikusei_Mon_Main.Lose_cnt
            + "\n", this.stylebase);

        GUI.skin = this.guiSkin;

        if (GUI.Button(new Rect(this.resizeWidth * 300f, this.resizeHeight * 470f, this.resizeWidth * 70f, this.resizeHeight * 30f), "戻る"))
        {

            Application.LoadLevel("MenuPage");
        }
    }
}
