// The scenes that the game scripts load, built as code in place of Unity's scene files: each object
// with the components its scripts use, and what the Unity inspector would set. Missing art and sound
// are blank placeholders named after the field that holds them.
using System;
using System.Reflection;
using UnityEngine;

public static class Scenes
{
	/// <summary>
	/// The prefab that each MenuPage build hands to Ikusei_Mon_Main.cube; it is made once in
	/// Register, so every load of that scene reuses the same object.
	/// </summary>
	static GameObject food;

	public static void Register()
	{
		// Engine.Prefab makes an object that is not live: it stays out of Engine.objects, so
		// Inspect's AddComponent sends it no Awake and frames never Start or Update it; only the
		// copies made by Instantiate wake.
		food = Engine.Prefab("Cube");
		Inspect(food, typeof(Cube), typeof(GUITexture), typeof(AudioSource));

		// Each builder runs later inside Engine.Load with Engine.building set, so AddComponent
		// holds back Awake until the whole scene exists; that is why the cube field can be set
		// after Make and still be in place when Ikusei_Mon_Main wakes.
		Engine.AddScene("MenuPage", () =>
		{
			Make("Ikusei_Mon_Main", typeof(Ikusei_Mon_Main)).GetComponent<Ikusei_Mon_Main>().cube = food;
			Make("GUITEXTURE_SIZE_BK_MENUPAGE", typeof(GUITEXTURE_SIZE_BK_MENUPAGE), typeof(GUITexture));
			Make("Player", typeof(Player), typeof(GUITexture));
			Make("soundMenuBGM", typeof(soundMenuBGM), typeof(AudioSource));
			Make("zzz_g3_ADS", typeof(zzz_g3_ADS));
		});
		Engine.AddScene("Setumei", () => Make("Setumei", typeof(Setumei), typeof(GUITexture)));
		Engine.AddScene("Status", () => Make("Status", typeof(Status)));
		Engine.AddScene("BattleTornament2", () => Make("Leag", typeof(Leag)));
		Engine.AddScene("Tamago", () =>
		{
			Make("Tamago", typeof(Tamago));
			Make("GUITEXTURE_SIZE_Tamago_1", typeof(GUITEXTURE_SIZE_Tamago_1), typeof(GUITexture));
			Make("GUITEXTURE_SIZE_Tamago_2", typeof(GUITEXTURE_SIZE_Tamago_2), typeof(GUITexture));
			Make("GUITEXTURE_SIZE_Tamago_3", typeof(GUITEXTURE_SIZE_Tamago_3), typeof(GUITexture));
			Make("GUITEXTURE_SIZE_Tamago_4", typeof(GUITEXTURE_SIZE_Tamago_4), typeof(GUITexture));
		});
		Engine.AddScene("Item", () =>
		{
			Make("Item", typeof(Item));
			Make("GUITEXTURE_SIZE_Item_1", typeof(GUITEXTURE_SIZE_Item_1), typeof(GUITexture));
		});
		Engine.AddScene("Battle", () =>
		{
			Make("Battle_Sentaku", typeof(Battle_Sentaku));
			Make("Mon_Text_Gui", typeof(Mon_Text_Gui), typeof(GUIText));
			Make("GUITEXTURE_SIZE_Battle_ENEMY_BK", typeof(GUITEXTURE_SIZE_Battle_ENEMY_BK), typeof(GUITexture));
			Make("GUITEXTURE_SIZE_Battle_ENEMY", typeof(GUITEXTURE_SIZE_Battle_ENEMY), typeof(GUITexture));
			Make("GUITEXTURE_SIZE_Battle_MESSAGAE_BOX", typeof(GUITEXTURE_SIZE_Battle_MESSAGAE_BOX), typeof(GUITexture));
			Make("My_ENEMY_HP_MAX", typeof(My_ENEMY_HP_MAX), typeof(GUITexture));
			Make("My_ENEMY_HP", typeof(My_ENEMY_HP), typeof(GUITexture));
			Make("My_HP_MAX", typeof(My_HP_MAX), typeof(GUITexture));
			Make("My_HP", typeof(My_HP), typeof(GUITexture));
		});
		Engine.AddScene("MatchResult", () =>
		{
			Make("GUITEXTURE_SIZE_Result_SHOURI", typeof(GUITEXTURE_SIZE_Result_SHOURI), typeof(GUITexture));
			Make("GUITEXTURE_SIZE_Result_HAIBOKU", typeof(GUITEXTURE_SIZE_Result_HAIBOKU), typeof(GUITexture));
			Make("v_gui_menu", typeof(v_gui_menu));
			Make("v_menu_guiText", typeof(v_menu_guiText));
		});
	}

	/// <summary>
	/// Makes a live object in the scene being built; its name is what GameObject.Find and the tests
	/// look it up by.
	/// </summary>
	static GameObject Make(string name, params Type[] components)
	{
		GameObject o = new GameObject(name);
		Inspect(o, components);
		return o;
	}

	/// <summary>Adds the components and fills the fields that the inspector would: a GUITexture shows a blank picture named after its object.</summary>
	static void Inspect(GameObject o, params Type[] components)
	{
		foreach (Type type in components)
		{
			Component c = o.AddComponent(type);
			// The picture carries its object's name, so Host.Print lists the Player object, for
			// example, as "picture Player".
			if (c is GUITexture) ((GUITexture)c).texture = new Texture2D { name = o.name };
			// Built-in components keep their class defaults; only scripts get placeholder fields.
			if (!(c is MonoBehaviour)) continue;
			// Only public instance fields are filled; any other field stays null.
			foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.Public))
			{
				Type t = field.FieldType;
				// A field declared as Texture receives a Texture2D.
				if (t == typeof(Texture)) t = typeof(Texture2D);
				// Other public fields, such as numbers, strings or GameObjects, keep what the
				// class sets, which is why cube is assigned by hand.
				if (t != typeof(Texture2D) && t != typeof(AudioClip) && t != typeof(GUISkin) && t != typeof(GUIStyleState)) continue;
				object placeholder = Activator.CreateInstance(t);
				// Each placeholder carries its field's name, and GUI.Button draws a texture under
				// that name, so a texture field named MatchIcon shows as the button "MatchIcon". A
				// GUIStyleState is no UnityEngine.Object and stays unnamed.
				if (placeholder is UnityEngine.Object) ((UnityEngine.Object)placeholder).name = field.Name;
				field.SetValue(c, placeholder);
			}
		}
	}
}
