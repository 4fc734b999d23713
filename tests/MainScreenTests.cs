// The main screen and the shops, played through the start's scenes.
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MainScreenTests
{
	[Fact]
	public void NewGameSavesANewMonsterAndShowsTheMainScreen()
	{
		string screen = Play.Start();
		Assert.Equal(new[] { "4", "1", "0", "2", "20", "0", "E" },
			new[] { "serial_mon", "Lv", "EXP", "EXP_MAX", "HP", "money", "Taikai_Lv" }.Select(Play.Pref));
		// Each expected line is checked with its trailing newline, so "label Lv  : 1" cannot match
		// the start of a longer line such as "label Lv  : 10".
		foreach (string line in new[] { "label Age : 0 / 100", "label Lv  : 1", "label EXP : 0 / 2", "button dataIcon", "button MatchIcon", "button TamagoIcon", "button ItemIcon" })
			Assert.Contains(line + Environment.NewLine, screen);
	}

	[Fact]
	public void FoodComesWithTimeAndIsRebuiltOnReturn()
	{
		Play.Monster();
		// A stamp 25 seconds old yields 2 food items on entering. Granting food moves the stamp
		// close to now, which the 8-second bound checks.
		Play.Stamp(25);
		Play.Enter();
		Assert.Equal(2, Play.Food());
		Assert.Equal("2", Play.Pref("GetEsaNum"));
		Assert.True(SecondsSinceStamp() < 8);
		// Returning from the status sheet reloads MenuPage. The food is rebuilt from GetEsaNum
		// rather than granted again, so the count stays 2.
		Play.Do("click dataIcon", "click 戻る");
		Assert.Equal(2, Play.Food());
		Assert.Equal("2", Play.Pref("GetEsaNum"));
	}

	[Fact]
	public void FoodRules()
	{
		Play.Monster();
		// A 3-second-old stamp grants nothing and is left in place, so it is still at least 3
		// seconds old afterwards.
		Play.Stamp(3);
		Play.Enter();
		Assert.Equal(0, Play.Food());
		Assert.True(SecondsSinceStamp() >= 3);

		Play.Stamp(80);
		Play.Enter();
		Assert.Equal(8, Play.Food());
		// 80 seconds gives 8 items. A second 80-second stamp still leaves 8, so the count does not
		// grow past 8.
		Play.Stamp(80);
		Play.Enter();
		Assert.Equal(8, Play.Food());

		Play.Monster();
		// Monster has already entered with a fresh stamp. The 25-second stamp is only noticed by
		// the scene's own check: nothing has appeared after 198 frames, and 2 items have appeared
		// after 200.
		Play.Stamp(25);
		Play.Do("wait 198");
		Assert.Equal(0, Play.Food());
		Play.Do("wait 2");
		Assert.Equal(2, Play.Food());
	}

	/// <summary>
	/// Rebuilds the saved stamp from its six parts to whole seconds. DateTime throws if a part is
	/// out of range.
	/// </summary>
	static double SecondsSinceStamp()
	{
		DateTime stamp = new DateTime(Play.Number("GetMoneyTimeYear"), Play.Number("GetMoneyTimeMonth"), Play.Number("GetMoneyTimeDay"),
			Play.Number("GetMoneyTimeHour"), Play.Number("GetMoneyTimeMin"), Play.Number("GetMoneyTimeSecond"));
		return (DateTime.Now - stamp).TotalSeconds;
	}

	[Fact]
	public void TouchedFoodIsEatenTwentyFramesLater()
	{
		Play.Monster("GetEsaNum", "1");
		Assert.Equal(1, Play.Food());
		// The touched item is still there after 17 waited frames and gone after 18. Eating it adds
		// 1 EXP and lowers GetEsaNum by 1.
		Play.Do("touch 2", "wait 17");
		Assert.Equal(1, Play.Food());
		Play.Do("wait 1");
		Assert.Equal(0, Play.Food());
		Assert.Equal(new[] { "1", "0" }, new[] { Play.Pref("EXP"), Play.Pref("GetEsaNum") });
	}

	[Fact]
	public void LevelUpShowAfterTwoFoodItems()
	{
		Play.Monster("GetEsaNum", "3");
		// Two items take EXP from 0 to EXP_MAX 2, so Lv goes 1→2 and EXP resets. EXP_MAX becomes
		// 8, which is species 4's factor 8 times the old level 1.
		Play.Do("touch 2", "touch 3", "wait 20");
		Assert.Equal(new[] { "2", "0", "3", "8" }, new[] { "Lv", "EXP", "Age", "EXP_MAX" }.Select(Play.Pref));
		int[] before = { 20, 5, 3, 2, 2 };
		string[] stats = { "HP", "Offence", "Diffence", "T_Offence", "T_Diffence" };
		// Each stat must gain 7 to 12; for example, HP 20 must end between 27 and 32.
		for (int i = 0; i < stats.Length; i++) Assert.InRange(Play.Number(stats[i]) - before[i], 7, 12);
		Assert.True(Ikusei_Mon_Main.flagLevelUP);
		Assert.Empty(Play.Screen());
		Assert.Equal(0, Play.Food());
		// While the level-up show runs, nothing is drawn, the menu background is darkened and the
		// music is muted. After 600 frames the flag clears and the buttons return.
		Assert.True(Play.Find<GUITexture>("GUITEXTURE_SIZE_BK_MENUPAGE").color.r < 0.5f);
		Assert.Equal(0f, Play.Find<AudioSource>("soundMenuBGM").volume);
		Play.Do("wait 600");
		Assert.False(Ikusei_Mon_Main.flagLevelUP);
		Assert.Contains("dataIcon", Play.Screen());
	}

	/// <summary>
	/// Each row gives the species, its EXP_MAX factor, its HP gain bounds, and the Waza1–4 values
	/// after rising from levels 3, 6, 10 and 15.
	/// </summary>
	[Theory]
	[InlineData(1, 15, 16, 21, "9 10 11 12", "13 14 15 16", "17 18 19 20", "21 22 23 24")]
	[InlineData(2, 12, 13, 18, "9 10 11 12", "9 10 15 12", "9 10 19 12", "17 10 19 12")]
	[InlineData(3, 10, 10, 15, "9 10 11 12", "9 14 11 16", "9 10 11 20", "10 14 11 20")]
	[InlineData(4, 8, 7, 12, "9 10 11 12", "13 10 11 12", "13 10 11 12", "13 10 15 12")]
	public void LevelUpRulesForEachSpecies(int species, int factor, int least, int most, string at3, string at6, string at10, string at15)
	{
		string[] moves = { "1 2 3 4", at3, at6, at10, at15 };
		int[] levels = { 2, 3, 6, 10, 15 };
		for (int i = 0; i < levels.Length; i++)
		{
			// EXP equals EXP_MAX, so loading the scene raises the level once. For species 2 from
			// level 6, that gives Lv 7, EXP_MAX 12×6=72 and moves "9 10 15 12".
			Play.Monster("serial_mon", species.ToString(), "Lv", levels[i].ToString(), "EXP", "9", "EXP_MAX", "9");
			Assert.Equal(levels[i] + 1, Play.Number("Lv"));
			Assert.Equal(factor * levels[i], Play.Number("EXP_MAX"));
			Assert.InRange(Play.Number("HP") - 20, least, most);
			Assert.Equal(moves[i], string.Join(" ", new[] { "Waza1", "Waza2", "Waza3", "Waza4" }.Select(Play.Pref)));
		}
		// At level 36 a full bar only resets EXP to 0; Lv, EXP_MAX, HP and Age are unchanged.
		Play.Monster("serial_mon", species.ToString(), "Lv", "36", "EXP", "90", "EXP_MAX", "90");
		Assert.Equal(new[] { "36", "0", "90", "20", "0" }, new[] { "Lv", "EXP", "EXP_MAX", "HP", "Age" }.Select(Play.Pref));
	}

	[Fact]
	public void MonsterPictureFollowsSpeciesAndLevel()
	{
		// The picture is sinka_species_stage. Per these cases, the stage rises at levels 4, 11, 16
		// and 20, and species 7 uses species 1's pictures.
		var cases = new[] { (1, 1, "sinka_1_1"), (2, 3, "sinka_2_1"), (2, 4, "sinka_2_2"), (3, 10, "sinka_3_2"), (3, 11, "sinka_3_3"),
			(4, 15, "sinka_4_3"), (4, 16, "sinka_4_4"), (1, 19, "sinka_1_4"), (2, 20, "sinka_2_5"), (7, 12, "sinka_1_3") };
		foreach (var (species, level, picture) in cases)
		{
			Play.Monster("serial_mon", species.ToString(), "Lv", level.ToString());
			Assert.Equal(picture, Play.Find<GUITexture>("Player").texture.name);
		}
	}

	[Fact]
	public void StatusSheetShowsTheSaveAndGoesBack()
	{
		Play.Monster("money", "120", "Win_cnt", "3", "Lose_cnt", "4");
		string screen = Play.Do("click dataIcon");
		Assert.Contains("== Status ==", screen);
		// The verbatim string makes each \n a literal backslash-n pair in the printed label. Waza
		// numbers 1–4 are shown by their names.
		Assert.Contains(@"label 持ち金 : 120\nAge : 0\nLv : 1\nEXP : 0/2\nHP : 20\n攻撃力 : 5\n守備力 : 3\n特殊攻撃力 : 2\n特殊守備力 : 2\n"
			+ @"Waza1 : ひっかき\nWaza2 : 竜巻\nWaza3 : きゅありー\nWaza4 : パンチ\nランク : E\n勝利数 : 3\n敗北数 : 4\n", screen);
		Assert.Contains("== MenuPage ==", Play.Do("click 戻る"));
	}

	[Fact]
	public void GuidePagesStopAtBothEnds()
	{
		Play.Monster();
		Play.Do("click Guide");
		GUITexture page = Play.Find<GUITexture>("Setumei");
		Assert.Equal("setumei1", page.texture.name);
		// Six forward clicks from page 1 stop at page 6, and five back clicks from page 5 stop at
		// page 1.
		Play.Do("click 進む", "click 進む", "click 進む", "click 進む", "click 進む", "click 進む");
		Assert.Equal("setumei6", page.texture.name);
		Play.Do("click 戻る");
		Assert.Equal("setumei5", page.texture.name);
		Play.Do("click 戻る", "click 戻る", "click 戻る", "click 戻る", "click 戻る");
		Assert.Equal("setumei1", page.texture.name);
		Assert.Contains("== MenuPage ==", Play.Do(@"click ゲームを\nはじめる"));
	}

	[Fact]
	public void ItemShopSellsALevelUp()
	{
		Play.Monster("money", "150");
		// Declining returns to the item choice without charging. Buying then costs 100 (150→50)
		// and grants one level.
		Play.Do("click ItemIcon", "click 選択", "click 購入", "click いいえ");
		Assert.Contains("選択", Play.Screen());
		Assert.Equal("150", Play.Pref("money"));
		Play.Do("click 購入", "click はい");
		Assert.Equal(new[] { "50", "2", "0", "13" }, new[] { "money", "Lv", "EXP", "Age" }.Select(Play.Pref));
		Assert.Equal("MenuPage", Application.loadedLevelName);

		// After the purchase, the item no longer offers 購入.
		Play.Do("click ItemIcon", "click 選択");
		Assert.DoesNotContain("購入", Play.Screen());
	}

	[Fact]
	public void EggShopSellsANewMonster()
	{
		Play.Monster("money", "1000", "Lv", "5", "EXP_MAX", "40");
		// The egg takes the whole 1000 and replaces the monster with species 3 at level 1. It also
		// updates the static serial_mon.
		Play.Do("click TamagoIcon", "click 選択 3", "click 購入", "click はい");
		Assert.Equal("MenuPage", Application.loadedLevelName);
		Assert.Equal(new[] { "3", "1", "0" }, new[] { "serial_mon", "Lv", "money" }.Select(Play.Pref));
		Assert.Equal(3, Ikusei_Mon_Main.serial_mon);

		Play.Do("click TamagoIcon", "click 選択");
		Assert.DoesNotContain("購入", Play.Screen());
	}

	static int MusicPlayers()
	{
		// Matching by name prefix also counts copies whose names carry a suffix, such as Unity's
		// "(Clone)".
		return Engine.Objects().Count(o => o.name.StartsWith("soundMenuBGM"));
	}

	[Fact]
	public void OneMusicPlayerFollowsTheScenes()
	{
		Play.Monster();
		Play.Do("click dataIcon", "click 戻る");
		Assert.Equal(1, MusicPlayers());
		AudioSource music = Engine.Objects().First(o => o.GetComponent<soundMenuBGM>() != null).GetComponent<AudioSource>();
		Assert.Equal(("BGMMAIN", 0.3f), (music.clip.name, music.volume));
		// The same music object survives every scene change: the battle switches its clip, and
		// fleeing reaches MatchResult with it muted.
		Play.Do("click MatchIcon", "click E", "click 戦いへ");
		Assert.Equal("HUSHOU", music.clip.name);
		Battle.TapTo("逃げる");
		Play.Do("wait 50");
		Assert.Equal(("MatchResult", 0f), (Application.loadedLevelName, music.volume));
		Assert.Equal(1, MusicPlayers());
	}

	[Fact]
	public void AdsAreCreatedOnceAndTheDialogFollowsTheFood()
	{
		// Zeroed ad view ids make the first MenuPage load create the banner and icon views; a
		// later reload creates none.
		zzz_g3_ADS.adViewAndroidid1 = 0;
		zzz_g3_ADS.adViewAndroidid2 = 0;
		string first = Play.Monster("GetEsaNum", "8", "EXP_MAX", "100");
		Assert.Contains("[i-mobile] banner view", first);
		Assert.Contains("[i-mobile] icon view", first);
		Assert.DoesNotContain("[i-mobile]", Play.Do("click dataIcon", "click 戻る"));

		// With EXP_MAX 100, eating all 8 brings no level-up and the ad dialog appears. With
		// EXP_MAX 8, the monster levels up instead and no dialog is shown.
		Assert.Contains("[Aid] ad dialog shown", EatAllEightAndWaitForTheCheck());
		Play.Monster("GetEsaNum", "8", "EXP_MAX", "8");
		Assert.DoesNotContain("[Aid]", EatAllEightAndWaitForTheCheck());
		Assert.True(Ikusei_Mon_Main.flagLevelUP);
	}

	static string EatAllEightAndWaitForTheCheck()
	{
		Play.Do("touch 2", "touch 3", "touch 4", "touch 5", "touch 6", "touch 7", "touch 8", "touch 9", "wait 20");
		Assert.Equal(0, Play.Food());
		// Returns only what the 170 frames after eating printed.
		return Play.Do("wait 170");
	}

	[Fact]
	public void ReviewOpensTheStoreAndTwitterShares()
	{
		Play.Monster();
		Assert.Contains("[open URL] https://play.google.com/store/apps/details?id=", Play.Do("click レビュー"));
		Assert.Contains("[share Twitter] モンスター育成ゲーム！", Play.Do("click Twitter"));
	}
}
