/*
 * Drives whole battles through the Start harness: each test launches a fresh save, sends press and
 * wait commands, then reads the shown scene text, static game objects and the saved player data.
 * The helpers seed a player who has finished the tutorial and seen every enemy, enter Day 1's
 * battle, and clear waves or fell the castle. The tests check how victory, defeat, retry, pause,
 * tutorial and new-enemy screens settle the day and its gold. The last two tests check the
 * ordering rules of the event list and the clock.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// A battle day from its first wave to victory or defeat, and the screens that break into it.
/// </summary>
public class FlowTests : Start
{
	/// <summary>
	/// Tutorial true marks the tutorial as done, and all 19 Seen flags stop new-enemy screens from
	/// breaking into a battle; tests that want those screens undo one of them afterwards.
	/// </summary>
	static void Player(PlayerData d)
	{
		d.Language = "en";
		d.Difficulty = 2;
		d.Tutorial = true;
		d.Gold = 100;
		d.Seen = Enumerable.Repeat(true, 19).ToArray();
	}

	/// <summary>Starts the day's battle and waits until its first wave is on and the battle bar is up.</summary>
	static string InBattle(Action<PlayerData> prepare = null)
	{
		// The caller's prepare runs after Player, so its settings win over the defaults.
		Launch(d => { Player(d); prepare?.Invoke(d); });
		return Run("wait 1", "press uiBeginBattle.btnBattle", "wait 8");
	}

	static void KillAll() { ai.Minions.splashImpact(99999, Vector3.zero, 100); }

	/// <summary>Clears Day 1's first three waves, leaving its final wave on the field.</summary>
	static string ToFinalWave()
	{
		string s = "";
		// Must start on wave 1: each pass clears the field and, after 2.5 seconds, expects wave w
		// of 4, so the loop ends with wave 4 on the field.
		for (int w = 2; w <= 4; w++)
		{
			KillAll();
			s = Run("wait 2.5");
			Assert.Contains("FOOTER(Clone)/Wave: Wave " + w + " / 4", s);
		}
		return s;
	}

	static string Units(string screen)
	{
		// An empty field gives "", and "".Split('\n') still has one element, so the line counts
		// below only mean something when units exist.
		return string.Join("\n", screen.Split('\n').Where(l => l.StartsWith("ai")));
	}

	static void DestroyCastle() { Game.Castle.takeMeleeDamage(99999); }

	[Fact]
	public void ClearedWavesLeadToVictoryAndTheNextDay()
	{
		InBattle();
		Assert.Contains("BATTLEDAY(Clone)/Day: Final Wave", ToFinalWave());
		KillAll();
		string s = Run("wait 4.5");
		Assert.Contains("VICTORY(Clone)/Header/Caption: Victory", s);
		Assert.Contains("VICTORY(Clone)/Gold: 4,000", s);
		// Saved gold is the 100 from Player, plus the 4,000 award, plus the day's kill gold at 30
		// a kill; the day is already 2 before Next is pressed.
		Assert.Equal((2, 100 + 4000 + 55 * 30), (Saved().Day, Saved().Gold));
		Assert.Contains("BATTLEDAY(Clone)/Day: Day 2", Run("press uiVictory.btnNext", "wait 4.5"));
	}

	[Fact]
	public void DestroyedCastleBanksBattleGoldAndRetries()
	{
		InBattle();
		KillAll();
		Run("wait 2.5");
		DestroyCastle();
		string s = Run("wait 2.5");
		Assert.Contains("DEFEAT(Clone)/Header/Caption: Defeat", s);
		// Seven wave-1 kills at 30 each make 210, so the bank becomes 100 + 210 = 310 while the
		// day stays 1.
		Assert.Contains("DEFEAT(Clone)/Gold Earned: 210", s);
		Assert.Equal((1, 310), (Saved().Day, Saved().Gold));
		s = Run("press uiDefeat.btnRetry", "wait 8");
		Assert.Contains("FOOTER(Clone)/Wave: Wave 1 / 4", s);
		Assert.Contains("CASTLEHUD(Clone)/HP/Txt: 1500 / 1500", s);
		Assert.Equal(7, Units(s).Split('\n').Length);
	}

	[Fact]
	public void PauseScreenResumesRestartsAndQuits()
	{
		InBattle();
		string s = Run("press uiFooter.btnPause", "wait 1");
		Assert.Contains("GAMEPAUSED(Clone)/Header/Caption: Game paused", s);
		// Equal unit lines two seconds apart show that the field is frozen while paused; after
		// Resume the same check must differ.
		Assert.Equal(Units(s), Units(Run("wait 2")));
		s = Run("press uiGamePaused.btnResume", "wait 1");
		Assert.DoesNotContain("GAMEPAUSED", s);
		Assert.NotEqual(Units(s), Units(Run("wait 1")));
		KillAll();
		Assert.Contains("Wave 2 / 4", Run("wait 7"));
		s = Run("press uiFooter.btnPause", "wait 1", "press uiGamePaused.btnRestart", "wait 11");
		Assert.Contains("FOOTER(Clone)/Wave: Wave 1 / 4", s);
		Assert.Equal(7, Units(s).Split('\n').Length);
		s = Run("press uiFooter.btnPause", "wait 1", "press uiGamePaused.btnQuit", "wait 3");
		Assert.Contains("BATTLEDAY(Clone)/Day: Day 1", s);
		Assert.Empty(Units(s));
	}

	[Fact]
	public void FirstBattleTutorialStepsThroughItsPartsAndIsSaved()
	{
		// Tutorial false means the tutorial is not done, so the first battle opens it.
		InBattle(d => d.Tutorial = false);
		string s = Run("wait 3");
		Assert.Contains("TUTORIAL(Clone)/Part1/Text: The goal of the game", s);
		Assert.Equal(Units(s), Units(Run("wait 1")));
		for (int i = 2; i <= 6; i++)
			Assert.Contains("TUTORIAL(Clone)/Part" + i + "/Text", Run("press uiTutorial.btnNext"));
		s = Run("press uiTutorial.btnNext");
		Assert.Contains("TUTORIAL(Clone)/Part7/Desc3: Repair your castle", s);
		Assert.DoesNotContain("Part6", s);
		// Reaching the last part does not save the tutorial as done; only Close sets it.
		Assert.False(Saved().Tutorial);
		s = Run("press uiTutorial.btnClose", "wait 1");
		Assert.DoesNotContain("TUTORIAL", s);
		Assert.True(Saved().Tutorial);
		Assert.NotEqual(Units(s), Units(Run("wait 1")));
	}

	[Fact]
	public void NewEnemiesAreIntroducedThenTheBattleGoesOn()
	{
		Launch(d => { Player(d); d.Seen = new bool[19]; d.Day = 2; });
		string s = Run("wait 1", "press uiBeginBattle.btnBattle", "wait 4", "press uiNewBeast.btnClick", "wait 1");
		Assert.Contains("BEAST(Clone)/Header/Caption: New enemy", s);
		Assert.Contains("BEAST(Clone)/Info/Name: Scimitar", s);
		Assert.Equal(Units(s), Units(Run("wait 1")));
		Assert.Contains("BEAST(Clone)/Info/Name: Shaman", Run("press uiBeast.btnNext"));
		// Both introduced enemies are saved as seen once the second page shows, before Close is
		// pressed.
		Assert.True(Saved().Seen[1] && Saved().Seen[2]);
		s = Run("press uiBeast.btnClose", "wait 1");
		Assert.DoesNotContain("BEAST(Clone)", s);
		Assert.NotEqual(Units(s), Units(Run("wait 1")));
	}

	[Fact]
	public void SkeletonKingShowsTheBossBarAndTheFinalVictoryOffersReplayAndReset()
	{
		string s = InBattle(d => d.Day = 15);
		Assert.Contains("BOSS(Clone)/HP/Txt: 5000 / 5000", s);
		ai.Minions.splashImpact(100, Vector3.zero, 100);
		Assert.Contains("BOSS(Clone)/HP/Txt: 4980 / 5000", Run("wait 0.1"));
		KillAll();
		Assert.DoesNotContain("BOSS", Run("wait 1"));
		s = Run("wait 3.5");
		Assert.Contains("FINALVICTORY(Clone)/Msg: You have defeated the evil hordes", s);
		Assert.Equal((15, 100 + 150000 + 2290), (Saved().Day, Saved().Gold));
		Assert.Contains("BATTLEDAY(Clone)/Day: Final battle", Run("press uiFinalVictory.btnReplay", "wait 2"));
		Run("press uiBeginBattle.btnBattle", "wait 8");
		KillAll();
		s = Run("wait 4.5", "press uiFinalVictory.btnReset", "wait 2");
		Assert.Contains("BATTLEDAY(Clone)/Day: Day 1", s);
		PlayerData p = Saved();
		Assert.Equal((1, 0, "en", 2), (p.Day, p.Gold, p.Language, p.Difficulty));
	}

	[Fact]
	public void TheFirstOutcomeSettlesTheBattle()
	{
		// Killing the last wave and felling the castle in the same frame must end in defeat: kill
		// gold is kept, there is no victory award, and the day stays 1.
		InBattle();
		ToFinalWave();
		KillAll();
		DestroyCastle();
		string s = Run("wait 4.5");
		Assert.Contains("DEFEAT(Clone)/Header/Caption: Defeat", s);
		Assert.DoesNotContain("VICTORY", s);
		Assert.Equal((1, 100 + 55 * 30), (Saved().Day, Saved().Gold));

		// InBattle launches a new save, so gold starts at 100 again; the 2.5-second wait lets
		// victory land before the castle falls.
		InBattle();
		ToFinalWave();
		KillAll();
		Run("wait 2.5");
		DestroyCastle();
		s = Run("wait 4.5");
		Assert.Contains("VICTORY(Clone)/Header/Caption: Victory", s);
		Assert.DoesNotContain("DEFEAT", s);
		Assert.Equal((2, 100 + 4000 + 55 * 30), (Saved().Day, Saved().Gold));
	}

	[Fact]
	public void EachKillPaysAndOnlyAClearedFieldBringsTheNextWaveUnlessTheCastleFell()
	{
		InBattle();
		ai.Minions.leftmostMinion().takeMagicDamage(99999);
		Assert.Equal(30, Battle.Field.Gold);
		string s = Run("wait 3");
		Assert.Contains("Wave 1 / 4", s);
		Assert.Equal(6, Units(s).Split('\n').Length);
		KillAll();
		Assert.Equal(210, Battle.Field.Gold);
		// Even with the field cleared, a fallen castle keeps wave 2 from coming.
		DestroyCastle();
		s = Run("wait 3");
		Assert.Contains("Wave 1 / 4", s);
		Assert.Empty(Units(s));
	}

	[Fact]
	public void RetryAfterTheFinalWaveStartsTheDayOver()
	{
		InBattle();
		ToFinalWave();
		DestroyCastle();
		Run("wait 2.5", "press uiDefeat.btnRetry", "wait 8");
		KillAll();
		string s = Run("wait 2.5");
		Assert.Contains("FOOTER(Clone)/Wave: Wave 2 / 4", s);
		Assert.DoesNotContain("VICTORY", Run("wait 4"));
	}

	[Fact]
	public void QuittingDropsBattleTimersButAWarningStillCloses()
	{
		InBattle();
		string s = Run("press uiRunes.useRune1", "press uiRunes.useRune3");
		Assert.Contains("WARNING(Clone)/Msg: No enemies near castle", s);
		Assert.DoesNotContain("Castle does not require", s);
		KillAll();
		s = Run("press uiFooter.btnPause", "wait 1", "press uiGamePaused.btnQuit", "wait 6");
		Assert.Contains("BATTLEDAY(Clone)/Day: Day 1", s);
		Assert.Empty(Units(s));
		Assert.DoesNotContain("WARNING", s);
		s = Run("press uiBeginBattle.btnBattle", "wait 8", "press uiRunes.useRune3");
		Assert.Contains("WARNING(Clone)/Msg: Castle does not require", s);
	}

	[Fact]
	public void AListenerRemovedDuringAFireIsSkippedAndTheOthersStillRun()
	{
		Launch(Player);
		string fired = "";
		EventListener first = null, second = null;
		first = Events.register(Events.WARRIORKILLED, () => { fired += "1"; first.destroy(); });
		// The closure reads second when it fires, after the assignment below, so it removes the
		// third listener before that listener runs.
		Events.register(Events.WARRIORKILLED, () => { fired += "2"; second.destroy(); });
		second = Events.register(Events.WARRIORKILLED, () => fired += "3");
		Events.register(Events.WARRIORKILLED, () => fired += "4");
		Events.fire(Events.WARRIORKILLED);
		// The first listener's self-removal does not skip the second, the removed third is
		// skipped, and the fourth still runs.
		Assert.Equal("124", fired);
	}

	[Fact]
	public void AnEventScheduledDuringAPulseRunsOnTheNextFrame()
	{
		Launch(Player);
		Run("wait 1");
		int fired = 0;
		// The outer event fires in one pulse and schedules the inner one with zero delay; the
		// inner event must wait for a later frame rather than run in the same pulse.
		Clock.evt(() => Clock.evt(() => fired++, 0f), 0f);
		Run("wait 0.034");
		Assert.Equal(0, fired);
		Run("wait 0.034");
		Assert.Equal(1, fired);
	}
}
