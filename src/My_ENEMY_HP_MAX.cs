/*
 * Draws the full-length backing for the enemy HP bar, the same rect as My_ENEMY_HP at 100 percent,
 * rebuilt every frame from scale factors set in Start.
 */
using UnityEngine;

public class My_ENEMY_HP_MAX : MonoBehaviour
{
    public Rect backRext;
    private float resizeWidth;
    private float resizeHeight;
    private int HP;
    private float HP_PERCENT;
    private void Start()
    {
        this.resizeWidth = Screen.width / 360f;
        this.resizeHeight = Screen.height / 600f;
    }
    private void Update()
    {
        this.HP_PERCENT = 1f;
        this.backRext = new Rect(this.resizeWidth * -100f, this.resizeHeight * 10f, this.resizeWidth * 230f * this.HP_PERCENT, this.resizeHeight * 20f);
        guiTexture.pixelInset = this.backRext;
    }
}
