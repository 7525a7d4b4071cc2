/*
 * Plays whole battles through script commands ("press", "wait", "tap") and checks the text each
 * Run returns, whose lines begin with an object path or a unit's class and name, and checks what
 * Saved() reads back. Begin launches with the given player data, presses the battle button and
 * lets time pass. Tap and Pixel aim taps at scene positions through the camera's current mapping.
 * Count tallies the lines of that text that start with a prefix.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// A battle from its start: deploys, spells, runes, and the save it leaves behind.
/// </summary>
public class BattleTests : Start
{
	/// <summary>
	/// An English player on Normal who has seen the tutorial begins the day's battle.
	/// </summary>
	static string Begin(float wait, Action<PlayerData> more = null)
	{
		Launch(d => { d.Language = "en"; d.Difficulty = 2; d.Tutorial = true; more?.Invoke(d); });
		// Invariant culture keeps the decimal point a dot, so 8.5 is written as "wait 8.5" and not
		// "wait 8,5" where commas mark decimals; Tap formats its numbers the same way.
		return Run("press uiBeginBattle.btnBattle", "wait " + wait.ToString(CultureInfo.InvariantCulture));
	}

	/// <summary>
	/// The tap on the screen pixel that the camera shows at this scene position now.
	/// </summary>
	static string Tap(float x, float y)
	{
		Vector2 p = Pixel(x, y);
		return string.Format(CultureInfo.InvariantCulture, "tap {0} {1}", p.x, p.y);
	}

	static Vector2 Pixel(float x, float y)
	{
		// The mapping is treated as linear: o is the scene point at pixel (0,0) and u is the scene
		// size of one pixel on each axis, so pixel = (scene - o) / u. For example, if (0,0) shows
		// (-10,-5) and a pixel spans 0.02, scene x 1 gives (1+10)/0.02 = 550.
		Vector2 o = Game.Cam.uiPosToScene(new Vector2(0, 0)), u = Game.Cam.uiPosToScene(new Vector2(1, 1)) - o;
		return new Vector2((x - o.x) / u.x, (y - o.y) / u.y);
	}

	static int Count(string screen, string line)
	{
		return screen.Split('\n').Count(l => l.StartsWith(line));
	}

	[Fact]
	public void BeginningABattle()
	{
		Begin(0);
		Assert.NotNull(GameObject.Find("LOAD(Clone)"));
		string s = Run("wait 2");
		Assert.Null(GameObject.Find("LOAD(Clone)"));
		Assert.Contains("BATTLEDAY(Clone)/Day: Day 1", s);
		s = Run("wait 1.5");
		Assert.Equal(7, Count(s, "aiMinion Scimitar"));
		Assert.Equal(200, XUI.Mana.Mana);
		s = Run("wait 4.5");
		Assert.Contains("FOOTER(Clone)/Wave: Wave 1 / 4", s);
		Assert.Contains("MANA(Clone)/Mana/Txt: 320", s);
		Assert.DoesNotContain("BATTLEDAY", s);
	}

	[Fact]
	public void DeployingAWarrior()
	{
		Begin(8.5f);
		Run("press uiDeploy.btnDeploy1");
		// A finger held down and dragged from x 1 to 2 over steps of 0.03 s, then lifted, must
		// deploy nothing; only the tap below deploys a warrior.
		for (float x = 1; x < 2; x += 0.1f)
		{
			Input.PutTouch(Pixel(x, -2.5f));
			Program.Wait(0.03f);
		}
		Input.Lift();
		Assert.Equal(0, Count(Run("wait 0.03"), "aiHoplite"));
		// At 8.5 s mana stands at 350, as the pause and tutorial tests show, so one Hoplite leaves
		// 150 and a second is refused with a warning.
		string s = Run(Tap(1, -2.5f));
		Assert.Contains("aiHoplite Hoplite 1.0,-2.5 140/140", s);
		Assert.Contains("MANA(Clone)/Mana/Txt: 150", s);
		s = Run(Tap(1, -3));
		Assert.Contains("WARNING(Clone)/Msg: Not enough mana", s);
		Assert.Equal(1, Count(s, "aiHoplite"));
		Assert.Contains("MANA(Clone)/Mana/Txt: 150", s);
	}

	[Fact]
	public void CastingASpell()
	{
		Begin(11.5f, d => d.Spell[2] = 1);
		string s = Run("press uiSpells.btnSpell2", Tap(0, 2));
		Assert.Contains("MANA(Clone)/Mana/Txt: 440", s);
		// A tap at (0, 2), where there is no enemy, casts nothing: mana stays at 440 and no
		// cooldown appears.
		Assert.Null(GameObject.Find("CoolDown"));
		var minions = ai.Minions.unitsInSight(-100).OrderBy(m => m.Pos.x).ToList();
		aiMinion near = minions.Last(), far = minions.First();
		s = Run(Tap(near.Pos.x, near.Pos.y));
		// The cast on the nearest minion costs 320 (440 to 120), kills it within a second and
		// leaves the farthest one unhurt; the cooldown object is gone 16 s later.
		Assert.Contains("MANA(Clone)/Mana/Txt: 120", s);
		Assert.NotNull(GameObject.Find("CoolDown"));
		Run("wait 1");
		Assert.False(near.Alive);
		Assert.Equal(far.TotalHP, far.HP);
		Run("wait 15");
		Assert.Null(GameObject.Find("CoolDown"));
	}

	[Fact]
	public void UsingRunes()
	{
		string s = Begin(37.5f, d => d.Runes = new[] { 0, 1, 1, 1 });
		Assert.DoesNotContain("HP/Txt: 1500 / 1500", s);
		s = Run("press uiRunes.useRune3", "press uiRunes.useRune1", "wait 0.5");
		Assert.Contains("CASTLEHUD(Clone)/HP/Txt: 1500 / 1500", s);
		Assert.DoesNotContain("aiMinion", s);
		Assert.Equal(new[] { 0, 0, 1, 0 }, Saved().Runes);
		Run("wait 9");
		Run("press uiDeploy.btnDeploy1", Tap(-1, -2.6f), "wait 8");
		Assert.DoesNotContain("140/140", Run());
		s = Run("press uiRunes.useRune2");
		Assert.Contains("140/140", s);
		Assert.Equal(new[] { 0, 0, 0, 0 }, Saved().Runes);
	}

	[Fact]
	public void ProgressIsSavedAndLoadedOnTheNextStart()
	{
		Launch(d => { d.Language = "fr"; d.Difficulty = 2; d.Tutorial = true; d.Wizard1 = d.Wizard2 = d.Wizard3 = 4; });
		Run("press uiBeginBattle.btnBattle", "wait 100");
		string file = Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS"), next = file + ".next.json";
		// Pointing UNITY_PLAYERPREFS at a copy makes PlayerPrefs read the file again, because it
		// reloads whenever the file name changes. The next start then sees only what was saved to
		// disk, not values still held in memory.
		File.Copy(file, next);
		Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", next);
		Scene.Build();
		string s = Run("wait 2");
		Assert.Contains("BATTLEDAY(Clone)/Day: Jour 2", s);
		Assert.DoesNotContain("LANG", s);
		Assert.Equal(4000 + 55 * 30, Game.API.Data.Gold);
	}

	[Fact]
	public void DropAreaKeepsWarriorsOnTheGroundLeftOfTheWall()
	{
		Begin(18.5f);
		string s = Run("press uiDeploy.btnDeploy1", Tap(1, 2));
		Assert.Equal(0, Count(s, "aiHoplite"));
		// Taps outside the drop area are pulled into it: (9, 0.5) lands at (5.1, -1.3), (1, -4.5)
		// at (1.0, -3.8) and (-8, -2.5) at (-7.0, -2.5), while the tap at (1, 2) above deploys
		// nothing.
		s = Run(Tap(9, 0.5f), Tap(1, -4.5f), Tap(-8, -2.5f));
		Assert.Contains("aiHoplite Hoplite 5.1,-1.3 ", s);
		Assert.Contains("aiHoplite Hoplite 1.0,-3.8 ", s);
		Assert.Contains("aiHoplite Hoplite -7.0,-2.5 ", s);
	}

	[Fact]
	public void FieldTapsAreIgnoredWhilePausedAndBetweenWaves()
	{
		Begin(8.5f);
		string s = Run("press uiDeploy.btnDeploy1", "press uiFooter.btnPause", Tap(1, -2.5f), "wait 3");
		Assert.Equal(0, Count(s, "aiHoplite"));
		// Mana is still 350 after three paused seconds, so the pause also stops mana from rising.
		Assert.Contains("MANA(Clone)/Mana/Txt: 350", s);
		s = Run("press uiGamePaused.btnResume", "wait 1", Tap(1, -2.5f));
		Assert.Equal(1, Count(s, "aiHoplite"));
		Assert.Contains("Wave 2 / 4", Run("wait 25.5"));
		s = Run(Tap(1, -2.5f));
		Assert.Equal(0, Count(s, "aiHoplite"));
		Assert.Contains("MANA(Clone)/Mana/Txt: 1200", s);
	}

	[Fact]
	public void FieldTapsWaitForTheTutorial()
	{
		Begin(8.5f, d => d.Tutorial = false);
		string s = Run("press uiDeploy.btnDeploy1", Tap(1, -2.5f));
		Assert.Equal(0, Count(s, "aiHoplite"));
		Assert.Contains("MANA(Clone)/Mana/Txt: 350", s);
	}

	[Fact]
	public void ASpellPickDropsTheWarriorAndALockedPickChangesNothing()
	{
		Begin(11.5f);
		string s = Run("press uiDeploy.btnDeploy1", "press uiSpells.btnSpell1", Tap(1, -2.5f));
		Assert.DoesNotContain("aiHoplite", s);
		Assert.Contains("MANA(Clone)/Mana/Txt: 240", s);
		s = Run("press uiDeploy.btnDeploy1", "press uiDeploy.btnDeploy2", Tap(1, -2.5f));
		Assert.Contains("aiHoplite Hoplite 1.0,-2.5 ", s);
	}

	[Fact]
	public void SpellsKeepToTheirOwnAreas()
	{
		Begin(11.5f, d => d.Spell = new[] { 1, 1, 1, 1, 1 });
		string p = Tap(7.5f, -1.2f);
		string s = Run("press uiSpells.btnSpell0", p, "press uiSpells.btnSpell2", p, "press uiSpells.btnSpell3", p, "press uiSpells.btnSpell4", p);
		Assert.Contains("MANA(Clone)/Mana/Txt: 440", s);
		Assert.Null(GameObject.Find("CoolDown"));
		s = Run("press uiSpells.btnSpell1", p);
		Assert.Contains("MANA(Clone)/Mana/Txt: 240", s);
		// Spell 1 was tapped at (7.5, -1.2), but its splash sits at (5, -2.3): its target is
		// pulled into its own area, while the other four spells refused that spot.
		Transform splash = GameObject.Find("FX/Spell1Splash(Clone)").transform;
		Assert.Equal(5f, splash.position.x, 3);
		Assert.Equal(-2.3f, splash.position.y, 3);
	}

	[Fact]
	public void RunesAreRefusedWithTheirWarnings()
	{
		Begin(8.5f, d => d.Runes = new[] { 0, 1, 1, 1 });
		Assert.Contains("WARNING(Clone)/Msg: No enemies near castle", Run("press uiRunes.useRune1"));
		Assert.Contains("WARNING(Clone)/Msg: No warriors to heal", Run("wait 5.5", "press uiRunes.useRune2"));
		Assert.Contains("WARNING(Clone)/Msg: Castle does not require rapairs", Run("wait 5.5", "press uiRunes.useRune3"));
		Run("wait 5.5", "press uiDeploy.btnDeploy1");
		Run(Tap(1, -2.5f));
		Assert.Contains("WARNING(Clone)/Msg: All warriors at full health", Run("press uiRunes.useRune2"));
		// Refused runes are not spent: the save still holds one each of runes 1 to 3.
		Assert.Equal(new[] { 0, 1, 1, 1 }, Saved().Runes);
	}

	[Fact]
	public void PremiumRunesAreFreeButNotWhilePaused()
	{
		Begin(37.5f, d => d.Premium = true);
		Assert.NotNull(GameObject.Find("Rune3"));
		string s = Run("press uiFooter.btnPause", "press uiRunes.useRune3");
		Assert.DoesNotContain("HP/Txt: 1500 / 1500", s);
		s = Run("press uiGamePaused.btnResume", "wait 1", "press uiRunes.useRune3");
		Assert.Contains("CASTLEHUD(Clone)/HP/Txt: 1500 / 1500", s);
		Assert.Null(GameObject.Find("Rune3"));
		Assert.Equal(new[] { 0, 0, 0, 0 }, Saved().Runes);
	}
}
