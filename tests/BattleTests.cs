// League select, battles and their result, played through the start's scenes.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

static class Battle
{
	/// <summary>
	/// The value given to all five fighting stats by StrongMonster.
	/// </summary>
	public const string Strong = "500";

	/// <summary>From the main screen into a battle of this league.</summary>
	public static void Enter(string league)
	{
		Play.Do("click MatchIcon", "click " + league, "click 戦いへ");
		Assert.Equal("Battle", Application.loadedLevelName);
	}

	/// <summary>Taps while the condition holds, in the battle.</summary>
	public static void TapWhile(Func<bool> condition)
	{
		// The cap of 300 taps keeps a condition that never turns false from hanging the test.
		// Leaving the Battle scene also ends the loop.
		for (int i = 0; i < 300 && condition() && Application.loadedLevelName == "Battle"; i++) Play.Do("tap");
	}

	/// <summary>Taps until the screen draws this button, then clicks it.</summary>
	public static string TapTo(string button)
	{
		TapWhile(() => !Play.Screen().Contains(button));
		return Play.Do("click " + button);
	}

	/// <summary>Plays one turn with this move, up to the next attack prompt or the end of the battle.</summary>
	public static void Turn(string move)
	{
		TapTo(move);
		// Count 3 is where the commentary holds at the attack prompt;
		// CommentaryTapsCompleteAMoveOnAndHoldAtThePrompt checks that further taps leave it there.
		TapWhile(() => Mon_Text_Gui.count_text != 3);
	}

	/// <summary>Uses this move each turn until the battle is over (or stop holds); returns what the last step printed.</summary>
	public static string Fight(string move, Func<bool> stop = null)
	{
		string printed = "";
		// Each step clicks the move when it is on screen and taps otherwise. The cap of 500 steps
		// bounds a battle that never ends.
		for (int i = 0; i < 500 && Application.loadedLevelName == "Battle" && (stop == null || !stop()); i++)
			printed = Play.Do(Play.Screen().Contains(move) ? "click " + move : "tap");
		return printed;
	}

	public static string[] StrongMonster(params string[] prefs)
	{
		// Extra key/value pairs come last. For example, StrongMonster("money", "7") ends with
		// "EXP_MAX", "100", "money", "7".
		return new[] { "HP", Strong, "Offence", Strong, "Diffence", Strong, "T_Offence", Strong, "T_Diffence", Strong, "EXP_MAX", "100" }.Concat(prefs).ToArray();
	}
}

public class BattleTests
{
	[Fact]
	public void LeagueSelectOffersOnlyTheCurrentRank()
	{
		Play.Monster();
		// At rank E only the E league offers 戦いへ; clicking D shows its name and prize but no way
		// in.
		Assert.Contains("現在のランク : E", Play.Do("click MatchIcon"));
		Assert.DoesNotContain("戦いへ", Play.Screen());
		Play.Do("click D");
		Assert.Equal(new[] { "ランクD戦", "賞金 : 150万円" }, Play.Screen().Take(2));
		Assert.DoesNotContain("戦いへ", Play.Screen());
		Play.Do("click E");
		Assert.Equal(new[] { "新モンスター戦", "賞金 : 100万円" }, Play.Screen().Take(2));
		Play.Do("click 戦いへ");
		Assert.Equal("Battle", Application.loadedLevelName);

		Play.Monster();
		Play.Do("click MatchIcon", "click 戻る");
		Assert.Equal("MenuPage", Application.loadedLevelName);
		// Past Age 100 the main screen no longer offers the league button.
		Play.Monster("Age", "101");
		Assert.DoesNotContain("MatchIcon", Play.Screen());
	}

	[Fact]
	public void StrongMonsterWinsAndIsPaid()
	{
		// Worked numbers: money 7 plus the E prize of 100 gives 107, Win_cnt goes from 2 to 3, and
		// EXP goes from 5 to 15.
		Play.Monster(Battle.StrongMonster("money", "7", "Win_cnt", "2", "EXP", "5"));
		Battle.Enter("E");
		Battle.TapTo("ひっかき");
		Battle.TapWhile(() => Battle_Sentaku.EnemyHP > 0);
		// Thirty frames give the HP bars time to catch up with the new HP. The enemy bar must have
		// narrowed, while the test expects this monster's bar to stay at 230.
		Play.Do("wait 30");
		Assert.True(Play.Find<GUITexture>("My_ENEMY_HP").pixelInset.width < 200f);
		Assert.Equal(230f, Play.Find<GUITexture>("My_HP").pixelInset.width);
		Battle.Fight("ひっかき");
		Assert.Equal("MatchResult", Application.loadedLevelName);
		Assert.Equal(new[] { "true", "3", "15", "2", "D", "107" },
			new[] { "WinFlag", "Win_cnt", "EXP", "rank", "Taikai_Lv", "money" }.Select(Play.Pref));
	}

	[Fact]
	public void NewMonsterLosesToTheFirstOpponent()
	{
		Play.Monster("Age", "4");
		Battle.Enter("E");
		// Stops once this monster's HP is 0 so its bar can be checked before the result scene.
		Battle.Fight("パンチ", () => Battle_Sentaku.HP == 0);
		Play.Do("wait 30");
		Assert.True(Play.Find<GUITexture>("My_HP").pixelInset.width < 200f);
		Battle.Fight("パンチ");
		Assert.Equal("MatchResult", Application.loadedLevelName);
		Assert.Equal(new[] { "false", "1", "24" }, new[] { "WinFlag", "Lose_cnt", "Age" }.Select(Play.Pref));
	}

	[Fact]
	public void EscapeIsALossFiftyFramesLater()
	{
		Play.Monster();
		Battle.Enter("E");
		Battle.TapTo("逃げる");
		// Each wait N runs N frames, and LoadLevel only takes effect at the start of the next
		// frame, so the two asserts bracket the frame on which the scene switches.
		Play.Do("wait 47");
		Assert.Equal("Battle", Application.loadedLevelName);
		Play.Do("wait 3");
		Assert.Equal("MatchResult", Application.loadedLevelName);
		Assert.Equal(new[] { "false", "1", "15" }, new[] { "WinFlag", "Lose_cnt", "Age" }.Select(Play.Pref));
	}

	[Fact]
	public void MatchResultShowsTheOutcomeAndReturns()
	{
		Play.Monster(Battle.StrongMonster());
		Battle.Enter("E");
		string shown = Battle.Fight("ひっかき");
		// Fight returns only the last step's output, so the ad dialog is printed in the step that
		// ends the battle.
		Assert.Contains("[Aid] ad dialog shown", shown);
		Assert.Equal((true, false), (Play.Find<GUITexture>("GUITEXTURE_SIZE_Result_SHOURI").enabled, Play.Find<GUITexture>("GUITEXTURE_SIZE_Result_HAIBOKU").enabled));
		Play.Do("click メニューへ");
		Assert.Equal(("MenuPage", "D", 1), (Application.loadedLevelName, Ikusei_Mon_Main.Taikai_Lv, Ikusei_Mon_Main.Win_cnt));

		// Entering D works now that the win has raised the grade; escaping from it shows the
		// defeat picture instead of the victory one.
		Battle.Enter("D");
		Battle.TapTo("逃げる");
		Play.Do("wait 50");
		Assert.Equal((false, true), (Play.Find<GUITexture>("GUITEXTURE_SIZE_Result_SHOURI").enabled, Play.Find<GUITexture>("GUITEXTURE_SIZE_Result_HAIBOKU").enabled));
	}

	[Fact]
	public void DamageAndHealingRules()
	{
		Play.Monster();
		Battle.Enter("E");
		Battle.TapTo("ひっかき");
		Battle.TapWhile(() => Mon_Text_Gui.count_text < 7);
		// The enemy starts with 50 HP, so the default monster's scratch takes off exactly 1 here.
		Assert.Equal(49, Battle_Sentaku.EnemyHP);

		Play.Monster("Offence", "1000", "T_Offence", "30", "HP", "1000", "Diffence", "1000", "T_Diffence", "1000");
		Battle.Enter("E");
		Battle.TapTo("竜巻");
		Battle.TapWhile(() => Mon_Text_Gui.count_text < 7);
		// The range allows for the random part of the damage, even with these huge stats.
		Assert.InRange(50 - Battle_Sentaku.EnemyHP, 19, 26);

		Play.Monster("Offence", "30", "HP", "100");
		Battle.Enter("E");
		// Gives all four of the enemy's move slots serial 3, which lets the turns below assert
		// exact HP.
		foreach (Waza_itiran move in new[] { Battle_Sentaku.Enemy_WazaBox1, Battle_Sentaku.Enemy_WazaBox2, Battle_Sentaku.Enemy_WazaBox3, Battle_Sentaku.Enemy_WazaBox4 })
			move.setSerial(3);
		Battle.Turn("ひっかき");
		Assert.Equal(60 - Battle_Sentaku.addLimit, Battle_Sentaku.EnemyHP);
		Battle_Sentaku.HP = 80;
		int enemy = Battle_Sentaku.EnemyHP;
		Battle.Turn("きゅありー");
		// Worked numbers: 80 + 10 gives 90, and the enemy also gains 10 but never more than 50.
		Assert.Equal((90, Math.Min(50, enemy + 10)), (Battle_Sentaku.HP, Battle_Sentaku.EnemyHP));
		Battle_Sentaku.HP = 95;
		Battle.Turn("きゅありー");
		// 95 + 10 would be 105, which is held at the HP of 100 set above.
		Assert.Equal((100, 50), (Battle_Sentaku.HP, Battle_Sentaku.EnemyHP));
	}

	[Theory]
	[InlineData("E", "E", "D", 100)]
	[InlineData("D", "D", "C", 150)]
	[InlineData("C", "C", "B", 300)]
	[InlineData("B", "B", "A", 500)]
	[InlineData("A", "A", "S", 1000)]
	[InlineData("S", "S", "BRONZE", 3000)]
	[InlineData("BRONZE", "BRONZE CUP", "SILVER", 5000)]
	[InlineData("SILVER", "SILVER CUP", "GOLD", 7000)]
	[InlineData("GOLD", "GOLD CUP", "GOLD", 0)]
	public void EachGradeWinLeadsToTheNextAndPaysItsPrize(string grade, string button, string next, int prize)
	{
		// With every stat at 99999 each grade is won, so only the grade table decides the result.
		// A cup grade is entered by a button whose name differs from its grade, and GOLD stays
		// GOLD and pays nothing.
		string strong = "99999";
		Play.Monster("Taikai_Lv", grade, "money", "10", "HP", strong, "Offence", strong, "Diffence", strong, "T_Offence", strong, "T_Diffence", strong);
		Battle.Enter(button);
		Battle.Fight("ひっかき");
		Assert.Equal((next, 10 + prize), (Play.Pref("Taikai_Lv"), Play.Number("money")));
	}

	[Fact]
	public void CommentaryTapsCompleteAMoveOnAndHoldAtThePrompt()
	{
		Play.Monster("HP", "1000", "Diffence", "1000", "T_Diffence", "1000");
		Battle.Enter("E");
		GUIText commentary = Play.Find<GUIText>("Mon_Text_Gui");
		Play.Do("wait 12");
		// After 12 frames the line is still being typed out, one to five characters in.
		Assert.InRange(commentary.text.Length, 1, 5);
		Play.Do("tap", "wait 6");
		Assert.Equal(("さあ、初戦の開幕です。", 0), (commentary.text, Mon_Text_Gui.count_text));
		Play.Do("tap");
		Assert.Equal(1, Mon_Text_Gui.count_text);
		Battle.TapWhile(() => Mon_Text_Gui.count_text < 3);
		Play.Do("tap", "tap", "tap", "tap");
		Assert.Equal(3, Mon_Text_Gui.count_text);
		Battle.Turn("ひっかき");
		Assert.Equal(3, Mon_Text_Gui.count_text);
		Assert.Contains("逃げる", Play.Screen());
	}

	[Fact]
	public void OpponentGradeTenOrMoreIsTheGradeNineOpponent()
	{
		// Any serial of 10 or more gives the same opponent as serial 9.
		Enemy_data nine = new Enemy_data(), twelve = new Enemy_data();
		nine.setSerial(9);
		twelve.setSerial(12);
		Assert.Equal((nine.name, nine.HP, nine.Offence, nine.Waza4, nine.rank), (twelve.name, twelve.HP, twelve.Offence, twelve.Waza4, twelve.rank));
	}
}
