/*
 * Draws two labels with empty text, placed in an 800×480 design space. Update recalculates the
 * scale, font sizes and rectangles every frame so a change of screen size is followed. OnGUI only
 * draws the prepared rectangles.
 */
using UnityEngine;

public class v_menu_guiText : MonoBehaviour {

    private Touch tch;
	
	private string result;	
	private string result2;	
	private int cnt = 0;
	
	public GUIStyleState styleState;
		
    //Audio
    public AudioClip oneshot;
			
	GUIStyle style;
	GUIStyle stylebase;
	
	public float resizeWidth;
	public float resizeHeight;
	
	float round;
	int intround;
	
	float round2;
	int intround2;
	
	Rect base0;
	Rect base1;
	Rect base2;
	Rect base3;
	Rect base4;
	Rect base5;
	Rect base6;
	Rect base7;
	Rect base8;
	
	bool once1 = false;
	
	
	// Use this for initialization
	void Start () {
    	
		style = new GUIStyle ();
		stylebase = new GUIStyle ();
		style.fontSize = 10;
		stylebase.fontSize = 10;
		style.fontStyle = FontStyle.Bold;
		stylebase.fontStyle = FontStyle.Bold;
		styleState.textColor = Color.black;
	}
	
	// Update is called once per frame
	void Update () {
		
		// This screen scales from an 800×480 reference and redoes it each frame.
		resizeWidth = Screen.width/800.0f;
		resizeHeight = Screen.height/480.0f;
		
		round = 15*resizeWidth;
		intround = Mathf.RoundToInt (round);
		
		round2 = 30*resizeWidth;
		intround2 = Mathf.RoundToInt (round2);
		
		style.fontSize = intround2;
		stylebase.fontSize = intround;
		
		// Both styles share the one styleState, whose text colour Start sets to black.
		style.normal = styleState;
		stylebase.normal = styleState;
		
		// x counts back from the right edge: on an 800-wide screen resizeWidth is 1 and x is 50;
		// at 1600 wide it is 100.
		base0 =  new Rect(Screen.width - 750*resizeWidth, 100*resizeHeight, 100*resizeWidth, 100*resizeHeight);
		base1 = new Rect(Screen.width - 750*resizeWidth, 150*resizeHeight, 100*resizeWidth, 100*resizeHeight);
	}
	
	void OnGUI () {
		GUI.Label (base0 , "", style);
		GUI.Label (base1 , "", style);
	}
}
