/*
 * Pages through six help images shown full-screen on a GUITexture. OnGUI's back and forward
 * buttons move num between 1 and 6, Update shows the matching texture, and the start button loads
 * MenuPage.
 */
using UnityEngine;

public class Setumei : MonoBehaviour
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
    public Texture2D setumei1;
    public Texture2D setumei2;
    public Texture2D setumei3;
    public Texture2D setumei4;
    public Texture2D setumei5;
    public Texture2D setumei6;
    private int num;
    public Rect backRext;
    public GUISkin guiSkin;
    private void Start()
    {
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;
        this.round = 12f * this.resizeWidth;
        this.intround = Mathf.RoundToInt(this.round);
        // Changes the GUISkin object itself, so other users of the skin see the 12-unit size, 24
        // on a 720-wide screen.
        this.guiSkin.button.fontSize = this.intround;
        this.guiSkin.label.fontSize = this.intround;
        this.style = new GUIStyle();
        this.stylebase = new GUIStyle();
        this.style.fontSize = 10;
        this.stylebase.fontSize = 10;
        this.style.fontStyle = FontStyle.Bold;
        this.styleState.textColor = Color.black;
        this.num = 1;

        // Sized to the 360x600 reference screen and offset by half of it, so the image is centred
        // on the object's position.
        this.backRext = new Rect(this.resizeWidth * -180f, this.resizeHeight * -300f, this.resizeWidth * 360f, this.resizeHeight * 600f);
        guiTexture.pixelInset = this.backRext;
    }
    private void Update()
    {
        this.round = 15f * this.resizeWidth;
        this.intround = Mathf.RoundToInt(this.round);
        this.stylebase.fontSize = this.intround;
        this.style.normal = this.styleState;
        this.stylebase.normal = this.styleState;


        // num is kept between 1 and 6 by the buttons; any other value would leave the last texture
        // in place.
        if (this.num == 1)
        {
            guiTexture.texture = this.setumei1;
        }
        else if (this.num == 2)
        {
            guiTexture.texture = this.setumei2;
        }
        else if (this.num == 3)
        {
            guiTexture.texture = this.setumei3;
        }
        else if (this.num == 4)
        {
            guiTexture.texture = this.setumei4;
        }
        else if (this.num == 5)
        {
            guiTexture.texture = this.setumei5;
        }
        else if (this.num == 6)
        {
            guiTexture.texture = this.setumei6;
        }


    }
    private void OnGUI()
    {
        GUI.skin = this.guiSkin;
       
        // Here 戻る pages back rather than leaving the screen, as the same caption does on the
        // tournament and status screens.
        if (GUI.Button(new Rect(this.resizeWidth * 0f, this.resizeHeight * 470f, this.resizeWidth * 70f, this.resizeHeight * 30f), "戻る"))
        {
          
            // Stops at the first page; the forward button below stops at the sixth.
            if (this.num != 1)
            {
                this.num--;
            }
        }

        if (GUI.Button(new Rect(this.resizeWidth * 130f, this.resizeHeight * 400f, this.resizeWidth * 100f, this.resizeHeight * 100f), "ゲームを\nはじめる"))
        {
            Application.LoadLevel("MenuPage");
        }
        if (GUI.Button(new Rect(this.resizeWidth * 290f, this.resizeHeight * 470f, this.resizeWidth * 70f, this.resizeHeight * 30f), "進む"))
        {

            if (this.num != 6)
            {
                this.num++;
            }
        }
    }
}
