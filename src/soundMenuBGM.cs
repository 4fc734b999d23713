/*
 * Plays menu and event music from one persistent object. Awake keeps a single instance across
 * scene loads, and Start copies three PlayerPrefs strings into static fields. Each Update compares
 * the static soundstop, set from outside, with the value seen in the last frame. A change to a
 * known key restarts playback with that key's clip, and every key but match also becomes the saved
 * track to resume. Volume is then chosen every frame.
 */
using UnityEngine;

public class soundMenuBGM : MonoBehaviour {
	
	private bool audio1Switch;
	public AudioClip BGMMAIN;
	public AudioClip soundMOTO;
	
	public AudioClip MATCHSOUND;
	public AudioClip HUSHOU;
	public AudioClip YUUSHOU;
	public AudioClip DARU;
	public AudioClip KOUSHIENYUUSHOU;
	public AudioClip ENDING;
	
	public static string nennsuu;
	public static string tuki;
	public static string nittei48;
	public static string pass;
	public static int nennsuuInt;
	/// <summary>
	/// Key set by other code; Update reacts to changes of it, not to it holding the same value.
	/// </summary>
	public static string soundstop;
	
	public string nameOld;
	
	// Use this for initialization
	void Start () {
		nennsuu =  PlayerPrefs.GetString ("nennsuu");
		tuki = PlayerPrefs.GetString ("tuki");
		nittei48 =  PlayerPrefs.GetString ("nittei48");
	}
	
	/// <summary>
	/// Only one instance survives: this object is renamed briefly so Find returns an existing copy
	/// under the original name; if one is found, this object removes itself.
	/// </summary>
	void Awake () {
    	DontDestroyOnLoad (this);
 
    	nameOld = this.name;
    	this.name = nameOld + "(SingletonCheck)";
    	GameObject go = GameObject.Find (nameOld);
    	if(go != null) {
	        Destroy(this.gameObject);
	    } else {
	        this.name = nameOld;
    	}
	}
	
	private string aplname = string.Empty;
	private string soundname = string.Empty;
	
	private bool soundstopChange = false;
	
	// Update is called once per frame
	void Update () {
		
		pass = PlayerPrefs.GetString ("pass");
		
		// soundname holds the previous frame's soundstop, so soundstopChange is true for just one
		// frame after each change.
		if (soundname != soundstop) {
			soundstopChange = true;
		}else{
			soundstopChange = false;
		}
		aplname = Application.loadedLevelName;
		soundname = soundstop;
		
		if (soundstopChange) {
			if(soundstop == "match"){
				audio1Switch = false;
			}
			if(soundstop == "play"){
				audio1Switch = false;
			}
			if(soundstop == "battle"){
				audio1Switch = false;
			}
			if(soundstop == "yuushou"){
				audio1Switch = false;
			}
			if(soundstop == "daru"){
				audio1Switch = false;
			}
			if(soundstop == "kousienyuushou"){
				audio1Switch = false;
			}
			if(soundstop == "ending"){
				audio1Switch = false;
				this.audio.loop = false;
			}
			// A playing clip other than the saved track, such as MATCHSOUND, forces a replay.
			// After play and then match, switching to stop puts BGMMAIN back, silent because of
			// the stop volume.
			if (this.audio.clip != soundMOTO) {
				audio1Switch = false;	
			}
			
		}
				
		// audio1Switch starts false, so the first Update plays soundMOTO while soundstop is still
		// unset.
		if(!audio1Switch){
						
			audio1Switch = true;
			if(soundstop == "match"){
				this.audio.clip = MATCHSOUND;
				this.audio.Play ();
			}else if(soundstop == "play"){
				soundMOTO = BGMMAIN;
				this.audio.clip = soundMOTO;
				this.audio.Play ();
			}else if(soundstop == "battle"){
				soundMOTO = HUSHOU;
				this.audio.clip = HUSHOU;
				this.audio.Play ();
			}else if(soundstop == "yuushou"){
				soundMOTO = YUUSHOU;
				this.audio.clip = YUUSHOU;
				this.audio.Play ();
			}else if(soundstop == "daru"){
				soundMOTO = DARU;
				this.audio.clip = DARU;
				this.audio.Play ();
			}else if(soundstop == "kousienyuushou"){
				soundMOTO = KOUSHIENYUUSHOU;
				this.audio.clip = KOUSHIENYUUSHOU;
				this.audio.Play ();
			}else if(soundstop == "ending"){
				soundMOTO = ENDING;
				this.audio.clip = ENDING;
				this.audio.Play ();
			}else{
				this.audio.clip = soundMOTO;
				this.audio.Play ();
			}
			
			
		}
		
		// Volume is 0 in MatchResult scenes, on stop, or while the level-up flag is set, and 0.3
		// otherwise; this never stops or restarts the clip.
		if(Application.loadedLevelName.Contains("MatchResult")){
			this.audio.volume = 0f;
		}else if(soundstop == "stop"){
			this.audio.volume = 0f;
		}else if(Ikusei_Mon_Main.flagLevelUP){
			this.audio.volume = 0f;
		}else{
			this.audio.volume = 0.3f;
		}
		
	}
	
}
