/*
 * Draws the player's HP bar from Battle_Sentaku.HP over HP_MAX, 150 reference units below the
 * enemy bar, easing toward the ratio in fixed steps.
 */
using UnityEngine;

public class My_HP : MonoBehaviour
{
    public Rect backRext;
    private float resizeWidth;
    private float resizeHeight;
    private float HP_PERCENT;
    private float HP_PERCENT_Result;
    private void Start()
    {
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;
        this.HP_PERCENT = 1f;
        this.HP_PERCENT_Result = 1f;
    }
    private void Update()
    {
        this.HP_PERCENT_Result = (float)Battle_Sentaku.HP / Battle_Sentaku.HP_MAX;
        // Moves 0.005 per frame toward the ratio, so a drop from full to half takes about 100
        // frames.
        if (this.HP_PERCENT_Result > this.HP_PERCENT)
        {
            this.HP_PERCENT += 0.005f;
        }
        if (this.HP_PERCENT_Result < this.HP_PERCENT)
        {
            this.HP_PERCENT -= 0.005f;
        }
        this.backRext = new Rect(this.resizeWidth * -100f, this.resizeHeight * -140f, this.resizeWidth * 230f * this.HP_PERCENT, this.resizeHeight * 20f);
        guiTexture.pixelInset = this.backRext;
    }
}
