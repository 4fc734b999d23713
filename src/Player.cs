/*
 * Animates the player's monster sprite on a GUITexture. Start picks a random position and one of
 * four diagonal directions. Each Update draws the sprite, moves it kasoku units per axis with
 * reversal at fixed bounds, and picks texture and size from Ikusei_Mon_Main.serial_mon and Lv
 * through setPlayTex. While Ikusei_Mon_Main.flagLevelUP is set, movement stops and a frame timer
 * plays the level-up effect: the sprite blinks with stage ranges widened by one level, the normal
 * stage shows from frame 400, and the flag is cleared at frame 600.
 */
using UnityEngine;

public class Player : MonoBehaviour
{
    public AudioClip kaze;
    private Color color;
    private bool flag;
    public Rect backRext;
    private float resizeWidth;
    private float resizeHeight;
    private bool flagDeath;
    private int dir;
    private int timer;

    public Texture sinka_1_1;
    public Texture sinka_1_2;
    public Texture sinka_1_3;
    public Texture sinka_1_4;
    public Texture sinka_1_5;
    public Texture sinka_2_1;
    public Texture sinka_2_2;
    public Texture sinka_2_3;
    public Texture sinka_2_4;
    public Texture sinka_2_5;
    public Texture sinka_3_1;
    public Texture sinka_3_2;
    public Texture sinka_3_3;
    public Texture sinka_3_4;
    public Texture sinka_3_5;
    public Texture sinka_4_1;
    public Texture sinka_4_2;
    public Texture sinka_4_3;
    public Texture sinka_4_4;
    public Texture sinka_4_5;

    private float width_moov = -500f;

    private bool flagYoko = true;

    private bool flagTate = true;

    private bool flagShinka = true;

    private float x = -64f;

    private float y = -29f;

    /// <summary>
    /// Step per frame in reference units on each axis; set to 0 to freeze the sprite during
    /// level-up and restored to 0.2 afterwards.
    /// </summary>
    private float kasoku = 0.2f;

    /// <summary>
    /// Side length in reference units, set by setPlayTex every frame and used by the next frame's
    /// rect.
    /// </summary>
    private float size = 100f;
    private void Start()
    {
        this.timer = 0;
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;
        this.x = Random.Range(-64f, -150f);
        this.y = Random.Range(-29f, 50f);
        // The int overload excludes the upper bound, giving 1 to 4; 1 to 3 are handled below and 4
        // falls through to both flags true, so every sign combination of x and y movement can
        // occur.
        this.dir = Random.Range(1, 5);
        if (this.dir == 1)
        {
            this.flagYoko = false;
            this.flagTate = false;
            return;
        }
        if (this.dir == 2)
        {
            this.flagYoko = true;
            this.flagTate = false;
            return;
        }
        if (this.dir == 3)
        {
            this.flagYoko = false;
            this.flagTate = true;
            return;
        }
        this.flagYoko = true;
        this.flagTate = true;
    }
    private void Update()
    {
        // The rect is built before position and size change, so what is drawn lags the state by
        // one frame.
        this.backRext = new Rect(this.resizeWidth * this.x, this.resizeHeight * this.y, this.resizeWidth * this.size, this.resizeHeight * this.size);
        guiTexture.pixelInset = this.backRext;
        // Bounds are checked before moving, so x can pass a bound by one step before it turns; the
        // same holds for y below.
        if (this.x <= -200f)
        {
            this.flagYoko = true;
        }
        if (this.x >= 50f)
        {
            this.flagYoko = false;
        }
        if (this.flagYoko)
        {
            this.x += this.kasoku;
        }
        else
        {
            this.x -= this.kasoku;
        }
        if (this.y <= -250f)
        {
            this.flagTate = true;
        }
        if (this.y >= 200f)
        {
            this.flagTate = false;
        }
        if (this.flagTate)
        {
            this.y += this.kasoku;
        }
        else
        {
            this.y -= this.kasoku;
        }


        // timer counts frames, not seconds, so the effect's length depends on frame rate.
        if (Ikusei_Mon_Main.flagLevelUP)
        {
            this.kasoku = 0f;
            this.timer++;
            // From frame 100, every tenth frame toggles visibility, so the sprite blinks in
            // 10-frame phases.
            if (this.timer >= 100 && this.timer % 10 == 0)
            {
                if (guiTexture.enabled)
                {
                    guiTexture.enabled = false;
                }
                else
                {
                    guiTexture.enabled = true;
                }
            }
            // Runs after the toggle, so every frame from 400 on ends visible even if the toggle
            // just hid it.
            if (this.timer >= 400)
            {
                guiTexture.enabled = true;
            }
            // Ends the effect; timer is reset before the check below, so this last frame still
            // draws with timerPlus 1.
            if (this.timer >= 600)
            {
                Ikusei_Mon_Main.flagLevelUP = false;
                this.timer = 0;
                this.kasoku = 0.2f;
            }
            // Up to frame 400 each stage's upper bound is one level higher, so a level that just
            // crossed a stage bound still shows the earlier stage.
            if (this.timer <= 400)
            {
                this.setPlayTex(Ikusei_Mon_Main.serial_mon, 1);
            }
            else
            {
                this.setPlayTex(Ikusei_Mon_Main.serial_mon, 0);
            }
        }
        else
        {
            this.setPlayTex(Ikusei_Mon_Main.serial_mon, 0);
        }
    }
    /// <summary>
    /// Picks the stage by level: 1-3, 4-10, 11-15, 16-19 and 20 up, with sizes 50, 75, 100, 100 and
    /// 150. timerPlus raises each upper bound: at Lv 4 with timerPlus 1 the first range 1 to 4
    /// matches, giving stage 1 at size 50; with 0 it is stage 2 at size 75. A serial other than 1
    /// to 4 uses the first monster's textures, and a level below 1 matches nothing, leaving texture
    /// and size as they were.
    /// </summary>
    private void setPlayTex(int sel_M_num, int timerPlus)
    {
        if (sel_M_num == 1)
        {
            if (Ikusei_Mon_Main.Lv >= 1 && Ikusei_Mon_Main.Lv <= 3 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_1;
                this.size = 50f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 4 && Ikusei_Mon_Main.Lv <= 10 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_2;
                this.size = 75f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 11 && Ikusei_Mon_Main.Lv <= 15 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_3;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 16 && Ikusei_Mon_Main.Lv <= 19 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_4;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 20)
            {
                guiTexture.texture = this.sinka_1_5;
                this.size = 150f;
                return;
            }
        }
        else if (sel_M_num == 2)
        {
            if (Ikusei_Mon_Main.Lv >= 1 && Ikusei_Mon_Main.Lv <= 3 + timerPlus)
            {
                guiTexture.texture = this.sinka_2_1;
                this.size = 50f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 4 && Ikusei_Mon_Main.Lv <= 10 + timerPlus)
            {
                guiTexture.texture = this.sinka_2_2;
                this.size = 75f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 11 && Ikusei_Mon_Main.Lv <= 15 + timerPlus)
            {
                guiTexture.texture = this.sinka_2_3;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 16 && Ikusei_Mon_Main.Lv <= 19 + timerPlus)
            {
                guiTexture.texture = this.sinka_2_4;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 20)
            {
                guiTexture.texture = this.sinka_2_5;
                this.size = 150f;
                return;
            }
        }
        else if (sel_M_num == 3)
        {
            if (Ikusei_Mon_Main.Lv >= 1 && Ikusei_Mon_Main.Lv <= 3 + timerPlus)
            {
                guiTexture.texture = this.sinka_3_1;
                this.size = 50f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 4 && Ikusei_Mon_Main.Lv <= 10 + timerPlus)
            {
                guiTexture.texture = this.sinka_3_2;
                this.size = 75f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 11 && Ikusei_Mon_Main.Lv <= 15 + timerPlus)
            {
                guiTexture.texture = this.sinka_3_3;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 16 && Ikusei_Mon_Main.Lv <= 19 + timerPlus)
            {
                guiTexture.texture = this.sinka_3_4;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 20)
            {
                guiTexture.texture = this.sinka_3_5;
                this.size = 150f;
                return;
            }
        }
        else if (sel_M_num == 4)
        {
            if (Ikusei_Mon_Main.Lv >= 1 && Ikusei_Mon_Main.Lv <= 3 + timerPlus)
            {
                guiTexture.texture = this.sinka_4_1;
                this.size = 50f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 4 && Ikusei_Mon_Main.Lv <= 10 + timerPlus)
            {
                guiTexture.texture = this.sinka_4_2;
                this.size = 75f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 11 && Ikusei_Mon_Main.Lv <= 15 + timerPlus)
            {
                guiTexture.texture = this.sinka_4_3;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 16 && Ikusei_Mon_Main.Lv <= 19 + timerPlus)
            {
                guiTexture.texture = this.sinka_4_4;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 20)
            {
                guiTexture.texture = this.sinka_4_5;
                this.size = 150f;
                return;
            }
        }
        else
        {
            if (Ikusei_Mon_Main.Lv >= 1 && Ikusei_Mon_Main.Lv <= 3 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_1;
                this.size = 50f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 4 && Ikusei_Mon_Main.Lv <= 10 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_2;
                this.size = 75f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 11 && Ikusei_Mon_Main.Lv <= 15 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_3;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 16 && Ikusei_Mon_Main.Lv <= 19 + timerPlus)
            {
                guiTexture.texture = this.sinka_1_4;
                this.size = 100f;
                return;
            }
            if (Ikusei_Mon_Main.Lv >= 20)
            {
                guiTexture.texture = this.sinka_1_5;
                this.size = 150f;
                return;
            }
        }
    }
    private void OnMouseDown()
    {
    }
}
