/*
 * Draws the enemy HP bar as a GUITexture whose pixel width follows Battle_Sentaku.EnemyHP over
 * EnemyHP_MAX, easing toward each new ratio rather than jumping.
 */
using UnityEngine;

public class My_ENEMY_HP : MonoBehaviour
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
        // The float cast makes the division fractional: 30 of 120 gives 0.25.
        this.HP_PERCENT_Result = (float)Battle_Sentaku.EnemyHP / Battle_Sentaku.EnemyHP_MAX;
        // Step of 0.005 per frame means a full bar empties in 200 frames; the last step stops at
        // the target.
        if (this.HP_PERCENT_Result > this.HP_PERCENT)
        {
            this.HP_PERCENT = Mathf.Min(this.HP_PERCENT + 0.005f, this.HP_PERCENT_Result);
        }
        else if (this.HP_PERCENT_Result < this.HP_PERCENT)
        {
            this.HP_PERCENT = Mathf.Max(this.HP_PERCENT - 0.005f, this.HP_PERCENT_Result);
        }
        // The left edge stays at -100 reference units and only the width scales, so 0.25 gives
        // 57.5 of the full 230.
        this.backRext = new Rect(this.resizeWidth * -100f, this.resizeHeight * 10f, this.resizeWidth * 230f * this.HP_PERCENT, this.resizeHeight * 20f);
        guiTexture.pixelInset = this.backRext;
    }
}
