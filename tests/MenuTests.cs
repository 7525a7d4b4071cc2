/*
 * Drives the start screen's menus through the Start harness, pressing buttons by name and reading
 * values out of the shown scene text with Line. Each test seeds its save in the Launch callback,
 * then checks both the screen and the save file: purchases and refusals, options and reset, paging
 * through the encyclopedia, the rewarded-video outcomes, the cross-promotion tab, and the timed
 * trailer scene. MenuRules covers the edges behind these menus: maximum levels, exact gold,
 * translation lookup, number grouping, mixer volumes and which settings a reset keeps. Tests that
 * change shared statics such as the advert result or trailer mode put them back in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The menus of the start screen: upgrades, options, encyclopedia, rewarded video, cross-promotion,
/// and the trailer scene.
/// </summary>
public class MenuTests : Start
{
	/// <summary>
	/// Shared with MenuRules as a minimal English save at difficulty 2.
	/// </summary>
	internal static void English(PlayerData d) { d.Language = "en"; d.Difficulty = 2; }

	internal static string Line(string show, string path)
	{
		// Returns the text after "path: " on the first line that begins with it, with any trailing
		// '\r' trimmed, or null when no line matches, which is how the tests assert that a panel
		// is gone.
		return show.Split('\n').Select(l => l.TrimEnd('\r')).FirstOrDefault(l => l.StartsWith(path + ": "))?.Substring(path.Length + 2);
	}

	static float TabX()
	{
		// The tab's x position is 0 before the banner link is followed and 300 after it.
		return GameObject.Find("CROSS(Clone)").GetComponent<RectTransform>().anchoredPosition.x;
	}

	[Fact]
	public void UpgradesBuyEachKindThenRefuseAndShowInfoPanels()
	{
		Launch(d => { English(d); d.Gold = 30000; });
		string s = Run("wait 1", "press uiStartButtons.btnUpgrades", "wait 1", "press uiUpgrades.btnBuyCastle1", "press uiUpgrades.btnBuyWizard2",
			"press uiUpgrades.tabWarriors", "press uiUpgrades.btnBuyWarrior2", "press uiUpgrades.tabSpells", "press uiUpgrades.btnBuySpell2",
			"press uiUpgrades.tabRunes", "press uiUpgrades.btnBuyRuneRepair", "press uiUpgrades.btnBuyRuneRepair", "wait 1");
		Assert.Equal("3,000", Line(s, "UPGRADES(Clone)/Treasury/Text"));
		Assert.Equal("x1", Line(s, "UPGRADES(Clone)/Runes/Repair/Qty"));
		Assert.Equal("Not enough gold", Line(s, "WARNING(Clone)/Msg"));
		PlayerData d = Saved();
		Assert.Equal(new[] { 3000, 2, 1, 2, 1, 1, 1, 1 }, new[] { d.Gold, d.Castle, d.Wizard1, d.Wizard2, d.Wizard3, d.Warrior[2], d.Spell[2], d.Runes[3] });
		s = Run("press uiUpgrades.tabWarriors", "press uiUpgrades.btnInfoWarrior2", "wait 1");
		Assert.Equal("Giant", Line(s, "WARRIOR(Clone)/Header/Caption"));
		Assert.Equal("Level 1", Line(s, "WARRIOR(Clone)/Level"));
		Assert.Equal("+50", Line(s, "WARRIOR(Clone)/Upgrade/Up2"));
		s = Run("press uiWarrior.btnClose", "wait 1", "press uiUpgrades.tabSpells", "press uiUpgrades.btnInfoSpell2", "wait 1");
		// An open info panel replaces the upgrades panel, so its header is absent.
		Assert.Null(Line(s, "UPGRADES(Clone)/Header/Caption"));
		Assert.Equal("Death from above", Line(s, "SPELL(Clone)/Header/Caption"));
		Assert.Equal("+100", Line(s, "SPELL(Clone)/Upgrade/Up2"));
		s = Run("press uiSpell.btnClose", "wait 1");
		Assert.Equal("Level 1", Line(s, "UPGRADES(Clone)/Spells/Spell2/Level"));
		Assert.Null(Line(s, "SPELL(Clone)/Header/Caption"));
	}

	[Fact]
	public void OptionsToggleSoundPickDifficultyAndLanguageThenReset()
	{
		Launch(d => { English(d); d.Gold = 9000; d.Day = 5; });
		Run("wait 1", "press uiStartButtons.btnOptions", "wait 1", "press uiOptions.btnToggleMusic", "press uiOptions.btnToggleSound");
		Juke.Box.MasterMixer.GetFloat("VolMusic", out float music);
		Juke.Box.MasterMixer.GetFloat("VolSound", out float sound);
		// -80 is the mixer level for a muted channel; the on levels appear in MenuRules.
		Assert.Equal((-80f, -80f), (music, sound));
		string s = Run("press uiOptions.btnDifficulty", "wait 1", "press uiDifficulty.btnHard", "wait 1", "press uiOptions.btnLang", "wait 1", "press uiLang.btnDE", "wait 1");
		Assert.Equal("Optionen", Line(s, "OPTIONS(Clone)/Header/Caption"));
		s = Run("press uiOptions.btnResetData", "press uiConfirm.btnYes", "wait 2");
		// The language chosen before the reset is kept, so the Day caption comes back in German.
		Assert.Equal("Tag 1", Line(s, "BATTLEDAY(Clone)/Day"));
		// The castle's full HP follows difficulty: 1400 here on Hard, against 1500 at difficulty 2
		// and 1800 on Easy in FirstLaunch.
		Assert.Equal("1400 / 1400", Line(s, "CASTLEHUD(Clone)/HP/Txt"));
		PlayerData d = Saved();
		Assert.Equal((1, 0, 3, "de", false, false), (d.Day, d.Gold, d.Difficulty, d.Language, d.Music, d.Sound));
	}

	[Fact]
	public void EncyclopediaPagesThroughEighteenMonstersBothWays()
	{
		Launch(English);
		Run("wait 1", "press uiStartButtons.btnPedia", "wait 1");
		List<string> forward = new List<string>(), back = new List<string>();
		for (int i = 0; i < 18; i++) forward.Add(Line(Run("press uiBeastPedia.btnNext"), "BEASTPEDIA(Clone)/Info/Name"));
		for (int i = 0; i < 18; i++) back.Add(Line(Run("press uiBeastPedia.btnPrev"), "BEASTPEDIA(Clone)/Info/Name"));
		Assert.Equal("Shaman", forward[0]);
		Assert.Equal("Skeleton King", forward[16]);
		// Eighteen Next presses return to the page shown on opening, so the last name is that
		// starting page.
		Assert.Equal("Scimitar", forward[17]);
		Assert.Equal(18, forward.Distinct().Count(n => n != ""));
		back.Reverse();
		// After the reverse, back holds the pages from the start page forward; shifting it by one
		// lines it up with forward, so Prev walks exactly the reverse of Next and also wraps
		// around.
		Assert.Equal(forward, back.Skip(1).Append(back[0]));
		Assert.Contains("CASTLEHUD", Run("press uiBeastPedia.btnClose", "wait 1"));
	}

	[Fact]
	public void RewardedVideoRefusedShowsNoticeFinishedGrantsRunes()
	{
		try
		{
			Launch(English);
			string s = Run("wait 1", "press uiReward.btnWatch", "wait 1");
			Assert.NotNull(GameObject.Find("NOADS(Clone)"));
			Assert.Null(Line(s, "REWARD(Clone)/Button/Line1"));
			Assert.Equal(new int[4], Game.API.Data.Runes);
			Run("press uiNoAds.btnClose");
			Assert.Null(GameObject.Find("NOADS(Clone)"));
			// Marking a battle as played and making the advert finish are both needed before the
			// second watch grants runes.
			uiReward.battlePlayed();
			Advertisement.Result = ShowResult.Finished;
			s = Run("press uiStartButtons.btnPedia", "wait 1", "press uiBeastPedia.btnClose", "wait 1", "press uiReward.btnWatch", "wait 1");
			Assert.Equal("You earned 3 rune stones", Line(s, "REWARDED(Clone)/What"));
			// The reward adds one stone to each of the slots 1 to 3 and leaves slot 0 at zero.
			Assert.Equal(new[] { 0, 1, 1, 1 }, Saved().Runes);
		}
		finally
		{
			// Advertisement.Result is static and later tests rely on Failed, so it is put back
			// even when an assert fails.
			Advertisement.Result = ShowResult.Failed;
		}
	}

	[Fact]
	public void CrossPromotionTabBannerLinkThenGone()
	{
		Launch(d =>
		{
			English(d);
			// The four cross-promotion keys are written inside prepare, after Launch has pointed
			// the prefs at a new file, so they land in this test's save.
			PlayerPrefs.SetString("CP1", "castle");
			PlayerPrefs.SetString("CP2", "icon");
			PlayerPrefs.SetString("CP3", "banner");
			PlayerPrefs.SetString("CP4", "https://example.com/castle");
		});
		Run("wait 1", "press uiStartButtons.btnPedia", "wait 1", "press uiBeastPedia.btnClose", "wait 1");
		Assert.Equal(0f, TabX());
		Run("press uiCross.btnClick", "wait 1");
		Assert.Same(uiCross.Banner, GameObject.Find("CROSSBANNER(Clone)").transform.Find("Banner").GetComponent<Image>().sprite);
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter();
		// Opening the link is seen only as text written to Console.Out, so the output is captured
		// here and restored in finally.
		Console.SetOut(output);
		try { Run("press uiCrossBanner.btnClick", "wait 1"); }
		finally { Console.SetOut(console); }
		Assert.Contains("OpenURL https://example.com/castle", output.ToString());
		Assert.Equal(300f, TabX());
		Run("press uiCrossBanner.btnClose", "press uiStartButtons.btnPedia", "wait 1", "press uiBeastPedia.btnClose", "wait 1");
		// The tab stays moved after the banner closes and the menus are visited again.
		Assert.Equal(300f, TabX());
	}

	[Fact]
	public void TrailerPlaysItsThreeParts()
	{
		try
		{
			Launch(English, trailer: true);
			string s = Run("wait 15");
			// The trailer raises warrior slots 1 to 5 to level 4 no matter what the save holds.
			Assert.Equal(new[] { 4, 4, 4, 4, 4 }, Game.API.Data.Warrior.Skip(1).Take(5));
			foreach (string u in new[] { "aiMinion Scimitar", "aiMinion Grunt", "aiMinion Ogre", "aiMinion Bowler", "aiGiant Giant" }) Assert.Contains(u, s);
			Assert.Single(s.Split('\n'), l => l.StartsWith("aiHoplite"));
			// Twelve seconds later the first part has grown to three hoplites.
			Assert.Equal(3, Run("wait 12").Split('\n').Count(l => l.StartsWith("aiHoplite")));
			s = Run("wait 11");
			foreach (string u in new[] { "aiGolem Golem", "aiCentaur Centaur", "aiMinion RockDemon", "aiMinion Kamikaze" }) Assert.Contains(u, s);
			Assert.DoesNotContain("aiMinion Scimitar", s);
			Assert.DoesNotContain("aiHoplite", s);
			Assert.Equal(2, Run("wait 12").Split('\n').Count(l => l.StartsWith("aiCentaur")));
			s = Run("wait 6");
			foreach (string u in new[] { "aiPriestress Priestress", "aiMinion NightRider", "aiMinion Succubus", "aiMinion Catapult" }) Assert.Contains(u, s);
			Assert.DoesNotContain("aiMinion RockDemon", s);
			Assert.Null(GameObject.Find("SPLASH(Clone)"));
			Run("wait 21");
			// The splash screen appears only once the third part has run out, about 77 seconds
			// after launch.
			Assert.NotNull(GameObject.Find("SPLASH(Clone)"));
		}
		finally
		{
			Game.TrailerMode = false;
		}
	}
}

/// <summary>
/// The rules the menus rest on: the upgrade tables at their ends, the gold check, the translation
/// lookup, number formatting, the sound settings and what a reset keeps.
/// </summary>
public class MenuRules : Start
{
	[Fact]
	public void ExactGoldBuysTheLastLevelAndMaxLevelsOfferNoBuy()
	{
		Launch(d =>
		{
			// 15,000 gold is exactly the price of castle level 4, so the purchase must succeed
			// with 0 left and no warning.
			MenuTests.English(d); d.Gold = 15000; d.Castle = 3;
			d.Wizard1 = d.Wizard2 = d.Wizard3 = 4;
			d.Warrior = new[] { 0, 4, 4, 4, 4, 4, 0 };
			d.Spell = new[] { 1, 4, 4, 4, 4 };
		});
		string s = Run("wait 1", "press uiStartButtons.btnUpgrades", "wait 1", "press uiUpgrades.btnBuyCastle1", "wait 1");
		Assert.Equal((0, 4), (Saved().Gold, Saved().Castle));
		// The trailing "\n" makes the match exact, so a value that only begins with 0 would fail.
		Assert.Contains("UPGRADES(Clone)/Treasury/Text: 0\n", s);
		Assert.Contains("UPGRADES(Clone)/Castle/Castle1/Caption: Level 4\n", s);
		Assert.Contains("UPGRADES(Clone)/Castle/Wizard3/Level: Level 4\n", s);
		Assert.DoesNotContain("Upgrade to level", s);
		Assert.DoesNotContain("/Buy/Cost", s);
		Assert.DoesNotContain("WARNING", s);
		foreach (string tab in new[] { "Warriors", "Spells" })
		{
			s = Run("press uiUpgrades.tab" + tab);
			// Only warrior slots 1 to 5 and spell slots 1 to 4 were set to 4, giving five and four
			// maxed rows.
			Assert.Equal(tab == "Warriors" ? 5 : 4, s.Split('\n').Count(l => l.StartsWith("UPGRADES(Clone)/" + tab + "/") && l.EndsWith("Level: Level 4")));
			Assert.DoesNotContain("Upgrade to level", s);
			Assert.DoesNotContain("/Buy/Cost", s);
		}
		Assert.Equal(0, GameSetup.warriorUpCost(6, 1));
	}

	[Fact]
	public void TranslationsNeedKeyAndLocaleAndFillEveryMarker()
	{
		Launch(MenuTests.English);
		Assert.Equal("", Lang.fetch("no_such_key"));
		Assert.Equal("", Lang.fetchXXX("no_such_key", 3));
		// Keys are case-sensitive: only max_Level is found.
		Assert.Equal("", Lang.fetch("max_level"));
		Assert.Equal("Max level", Lang.fetch("max_Level"));
		foreach (string loc in new[] { "en", "fr", "pt", "es", "de", "ru", "cn" })
		{
			Game.API.Data.Language = loc;
			Assert.NotEqual("", Lang.fetch("options"));
			foreach (string key in new[] { "battle_day", "level", "upgrade_to_Level" })
			{
				// fetchXXX puts the number in place of the XXX marker, so each locale's text must
				// show 12 and no marker.
				string t = Lang.fetchXXX(key, 12);
				Assert.Contains("12", t);
				Assert.DoesNotContain("XXX", t);
			}
		}
		Assert.Equal("12 级", Lang.fetchXXX("level", 12));
		Game.API.Data.Language = "zh";
		// A locale outside the seven supported gives "" instead of falling back to another
		// language.
		Assert.Equal("", Lang.fetch("options"));
	}

	[Fact]
	public void NumbersGroupThousandsWithPaddedGroups()
	{
		Assert.Equal("0", Numbers.format(0));
		Assert.Equal("999", Numbers.format(999));
		Assert.Equal("1,000", Numbers.format(1000));
		// Groups after the first are padded to three digits, so 1005 gives "1,005", not "1,5".
		Assert.Equal("1,005", Numbers.format(1005));
		Assert.Equal("12,050", Numbers.format(12050));
		Assert.Equal("1,002,003", Numbers.format(1002003));
		Assert.Equal("1,000,000", Numbers.format(1000000));
		Assert.Equal("12,345,678", Numbers.format(12345678));
	}

	[Fact]
	public void SavedSoundSettingsReachTheMixerAndToggleBackOn()
	{
		Launch(d => { MenuTests.English(d); d.Music = false; d.Sound = false; });
		Run("wait 1");
		Juke.Box.MasterMixer.GetFloat("VolMusic", out float music);
		Juke.Box.MasterMixer.GetFloat("VolSound", out float sound);
		Assert.Equal((-80f, -80f), (music, sound));
		Run("press uiStartButtons.btnOptions", "wait 1", "press uiOptions.btnToggleMusic", "press uiOptions.btnToggleSound");
		Juke.Box.MasterMixer.GetFloat("VolMusic", out music);
		Juke.Box.MasterMixer.GetFloat("VolSound", out sound);
		// Turned back on, music sits at -10 and sound at 0.
		Assert.Equal((-10f, 0f), (music, sound));
		Assert.Equal((true, true), (Saved().Music, Saved().Sound));
	}

	[Fact]
	public void DecliningKeepsEverythingAndResetKeepsSettingsAndPurchase()
	{
		Launch(d =>
		{
			d.Language = "fr"; d.Difficulty = 1; d.Premium = true; d.Music = false; d.Tutorial = true;
			d.Day = 9; d.Gold = 5000; d.Castle = 3; d.Runes = new[] { 0, 2, 2, 2 }; d.Warrior[3] = 2; d.Seen[4] = true;
		});
		// Declining the confirmation must change nothing: Options stays open and day 9 remains in
		// memory and on screen.
		string s = Run("wait 1", "press uiStartButtons.btnOptions", "wait 1", "press uiOptions.btnResetData", "press uiConfirm.btnNo", "wait 1");
		Assert.Contains("OPTIONS(Clone)/Header/Caption: Options", s);
		Assert.DoesNotContain("CONFIRM", s);
		Assert.Equal("Jour 9", MenuTests.Line(s, "BATTLEDAY(Clone)/Day"));
		Assert.Equal(9, Game.API.Data.Day);
		Game.API.resetData();
		PlayerData d = Saved(), fresh = new PlayerData();
		// Progress goes back to the defaults of a new PlayerData, and Tutorial becomes false so
		// the tutorial runs again.
		Assert.Equal((1, 0, 1, false), (d.Day, d.Gold, d.Castle, d.Tutorial));
		Assert.Equal(fresh.Warrior, d.Warrior);
		Assert.Equal(fresh.Spell, d.Spell);
		Assert.Equal(fresh.Runes, d.Runes);
		Assert.Equal(fresh.Seen, d.Seen);
		// Language, difficulty, the sound switches and Premium survive the reset.
		Assert.Equal(("fr", 1, false, true, true), (d.Language, d.Difficulty, d.Music, d.Sound, d.Premium));
	}
}
