/*
 * Runs one battle screen: it owns the warrior and minion AI, the wave manager and tap input, and
 * moves the game between the start menu, a running battle and its end screens. pulse polls input
 * every frame but advances the Clock and both AIs only while not paused. Most transitions are
 * scheduled through Clock.evt with delays: beginBattle loads the day and warriors, firstWave
 * starts the waves, and each cleared wave in minionKilled schedules nextWave or victory. The flags
 * InBattle, CanDrop, Paused, Victory and Defeat gate tap deploys and stop victory and defeat from
 * both running.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class BattleField {
	private aiWarriors AIW;
	private aiMinions AIM;
	private WaveManager wManager;
	private InputManager InputM;
	
	/// <summary>
	/// Set only by loadProfile; beginBattle does nothing until it is true.
	/// </summary>
	private bool Loaded;
	public bool Paused;
	private bool InBattle;
	private bool FinalWave;
	private bool Victory;
	private bool Defeat;
	private bool CanDrop;
	public float Gold;
	
	public BattleField () {
		// Publishes this instance through the static Battle.Field, so building a second
		// BattleField replaces the first there.
		Battle.Field = this;
		
		AIW = new aiWarriors();
		AIM = new aiMinions();
		wManager = new WaveManager();
		InputM = new InputManager();
		
		InputM.TapCallback = new InputManager.EvtCallback(onTap);
		
		Loaded = false;
		InBattle = false;
		Paused = false;
		FinalWave = false;
		Victory = false;
		Defeat = false;
		CanDrop = false;
	}
	
	public void pulse (float deltatime) {
		InputM.pulse();
		
		// Input keeps running while paused, but scheduled Clock events and both AIs freeze.
		if (!Paused) {
			Clock.pulse();
			AIW.pulse(deltatime);
			AIM.pulse(deltatime);
		}
	}
	
	
	// GUI management
	
	public void showStartGUI () {
		Game.Castle.loadProfile();
		
		uiCastleHUD.activate();
		uiBattleDay.activate();
		uiStartButtons.activate();
		uiBeginBattle.activate();
		
		uiReward.show();
		uiCross.show();
	}
	
	public void hideStartGUI () {
		uiCastleHUD.deactivate();
		uiBattleDay.deactivate();
		uiStartButtons.deactivate();
		uiBeginBattle.deactivate();
		
		uiReward.hide();
		uiCross.hide();
	}
	
	public void showBattleGUI () {
		uiMana.activate();
		uiDeploy.activate();
		uiSpells.activate();
		uiRunes.activate();
		uiFooter.activate();
		uiCastleHUD.activate();
		
		uiBoss.show();
		uiNewBeast.show();
	}
	
	public void hideBattleGUI () {
		uiMana.deactivate();
		uiDeploy.deactivate();
		uiSpells.deactivate();
		uiRunes.deactivate();
		uiFooter.deactivate();
		uiCastleHUD.deactivate();
		
		uiBoss.hide();
		uiNewBeast.hide();
	}
	
	// Load
	
	public void loadProfile () {
		Loaded = true;
		
		Game.Castle.loadProfile();
		
		Juke.Box.loadProfile();
		Juke.Box.intro();
		
		// An empty language runs the language screen, then the difficulty screen, then the start
		// GUI; a difficulty of 0 skips only the language step.
		if (Game.API.Data.Language == string.Empty) {
			uiLang.activate(new Handlers.Simple(chooseInitialDifficulty));
			return;
		}
			
		
		if (Game.API.Data.Difficulty == 0) {
			uiDifficulty.activate(new Handlers.Simple(showStartGUI));
			return;
		}
		
		showStartGUI();
	}
	
	private void chooseInitialDifficulty () {
		uiDifficulty.activate(new Handlers.Simple(showStartGUI));
	}
	
	// Start and Restart
	
	
	public void beginBattle () {
		if (!Loaded) {
			// App flow broken
			return;
		}
		
		// Clearing the Clock first drops events still pending from an earlier battle before this
		// battle queues its own.
		Clock.clear();
		AIW.reset();
		AIM.reset();
		
		uiBattleDay.deactivate();
		uiStartButtons.deactivate();
		uiBeginBattle.deactivate();
		uiReward.hide();
		uiCross.hide();
		
		Game.Castle.beginBattle();
		XUI.CastleHUD.update();
		
		uiBoss.destroy();
		
		Clock.evt(uiBattleDay.popCenter, 1.5f, 2f, false);
		
		InBattle = true;
		FinalWave = false;
		Victory = false;
		Defeat = false;
		CanDrop = false;
		Gold = 0;
		
		Juke.Box.battle();
		
		Game.API.logEvtBattle();
		
		// Timeline from here: the wave manager loads the day at 0.5s, warrior prefabs at 0.6s, and
		// firstWave runs at 3s.
		Clock.evt(new Handlers.Simple(firstWave), 3f, false);
		uiLoad.activate(1.5f);
		
		Clock.evt(new Handlers.Simple(wManager.loadBattleDay), 0.5f, false);
		Clock.evt(Prefabs.loadWarriors, 0.6f, false);
	}
	
	private void firstWave () {
		XUI.Mana.beginBattle();
		XUI.Deploy.beginBattle();
		XUI.Spells.beginBattle();	
		XUI.Runes.beginBattle();
		
		// The returned delay is how long the wave takes to arrive; readyForNextWave then
		// re-enables the GUI and drops.
		float delay = wManager.beginBattle(Game.API.Data.Day);
		
		Juke.Box.warHorn();
		Game.Cam.incoming(delay);
		
		Clock.evt(new Handlers.Simple(readyForNextWave), delay, false);
	}
	
	/// <summary>
	/// Clock.clear cancels every pending event, so callers queue their follow-up events only after
	/// calling this.
	/// </summary>
	private void unloadBattle (float delay = 1) {
		Clock.clear();
		AIW.reset();
		AIM.reset();
		
		uiLoad.activate(delay);
		
		Prefabs.clearMinions();
		Clock.evt(new Handlers.Simple(unloadAssets), 0.5f, true);
	}
		
	private void unloadAssets () {
		Resources.UnloadUnusedAssets();
	}
	
	public void retryBattle () {
		// The flags below are reset at once, while beginBattle runs 2s later.
		unloadBattle(2.1f);
		
		
		// Show interstitial
		Clock.evt(uiInterstitial.watch, 0.4f, false);
		
		
		Clock.evt(new Handlers.Simple(beginBattle), 2f, false);
		
		Paused = false;
		CanDrop = false;
		InBattle = false;
	}
	
	public void retryBattleFromPause () {
		unloadBattle(2.1f);
		
		
		
		Clock.evt(new Handlers.Simple(beginBattle), 2f, false);
		
		Paused = false;
		CanDrop = false;
		InBattle = false;
	}
	
	public void pauseBattle () {
		hideBattleGUI();
		
		uiGamePaused.activate();
		
		Paused = true;
	}
	
	public void resumeBattle () {
		// The battle GUI comes back only if a wave is ready, so resuming while a wave approaches
		// keeps it hidden.
		if (CanDrop) {
			showBattleGUI();
		}
		Paused = false;
	}
	
	
	public void finalWave () {
		FinalWave = true;
		uiBattleDay.finalWave();
	}
	
	
	// Main game flow	
	
	public void minionKilled (aiMinion unit) {
		
		// In trailer mode kills give no gold and never advance waves. Otherwise each kill adds 20%
		// of TotalHP rounded up to a multiple of 10: TotalHP 130 gives 26, so 30 gold.
		if (Game.TrailerMode) {
			return;
		}
		
		// Reward
		
		Gold += Mathf.CeilToInt(unit.TotalHP * 0.2f * 0.1f) * 10;
		// Once the last minion dies, the final wave schedules victory in 2s; any other wave
		// regroups the warriors at 1s and sends the next wave at 2s.
		if (!ai.Minions.anyAlive()) {
			
			if (FinalWave) {
				Clock.evt(new Handlers.Simple(victory), 2f, false);
			}
			else {
				Clock.evt(new Handlers.Simple(ai.Warriors.regroup), 1f, false);
				Clock.evt(new Handlers.Simple(nextWave), 2f, false);
			}
		}
	}
	
	private void nextWave () {
		// A defeat during the 2s wait cancels the next wave.
		if (Defeat) { return; }
		float delay = wManager.nextWave();
		
		uiMana.deactivate();
		uiDeploy.deactivate();
		uiSpells.deactivate();
		uiRunes.deactivate();
		uiFooter.deactivate();
		
		uiBoss.hide();
		
		Game.Cam.incoming(delay);
		Clock.evt(new Handlers.Simple(readyForNextWave), delay, false);
		
		Juke.Box.warHorn();
		
		// Drops stay blocked until readyForNextWave sets this after the wave's delay.
		CanDrop = false;
	}
	
	private void readyForNextWave () {
		uiMana.activate();
		uiDeploy.activate();
		uiSpells.activate();
		uiRunes.activate();
		uiFooter.activate();
		uiCastleHUD.activate();
		
		uiBoss.show();
		
		CanDrop = true;
		
		// While the Tutorial flag is false the tutorial opens 3s after each ready wave and pauses
		// until it completes; onTap also ignores taps in that state.
		if (!Game.API.Data.Tutorial) {
			Clock.evt(new Handlers.Simple(showTutorial), 3f, false);
		}
	}
	
	private void showTutorial () {
		uiTutorial.activate(new Handlers.Simple(tutorialCompleted));
		Paused = true;
	}
	
	private void tutorialCompleted () {
		Paused = false;
	}
	
	private void victory () {
		// A defeat that happened during the 2s wait suppresses the victory.
		if (Defeat) { return; }
		
		Victory = true;
		
		hideBattleGUI();
		uiNewBeast.deactivate();
		
		Game.API.logEvtVictory();
		
		// Rewards
		float gold = GameSetup.victoryBonus(Game.API.Data.Day);
		
		// Advance to the next day
		Game.API.Data.Day++;

		// The bonus uses the day just won; the day then advances, and winning day 15 clamps back
		// to 15 and shows the final screen instead.
		if (Game.API.Data.Day > 15) {
			Game.API.Data.Day = 15;
			
			uiFinalVictory.activate(2f);
		}
		else {
			uiVictory.activate(2f, gold);
		}
		
		uiReward.battlePlayed();
		
		// The day bonus and the kill gold are rounded separately before being added to the saved
		// total.
		Game.API.Data.Gold += Mathf.RoundToInt(gold) + Mathf.RoundToInt(Gold);
		Game.API.save();
		
		Juke.Box.victory();
	}
	
	public void unseenMinions (List<int> unseen) {
		hideBattleGUI();
		// The beast screen pauses the battle and calls resumeBattle when closed.
		uiBeast.activate(unseen, new Handlers.Simple(resumeBattle));
		
		Paused = true;
	}
	
	public void quitBattle () {
		unloadBattle(1.5f);
		uiNewBeast.deactivate();

			
		// The start GUI returns after the 1.5s unload.
		Clock.evt(new Handlers.Simple(showStartGUI), 1.5f, false);
		
		InBattle = false;
		Paused = false;
		CanDrop = false;
		
		// Refresh castle data
		Game.Castle.loadProfile();
		XUI.CastleHUD.update();
		Juke.Box.intro();
	}
	
	public void toUpgrades () {
		hideStartGUI();
		uiUpgrades.activate(new Handlers.Simple(backFromUpgrades));
	}
	
	public void upgradeAfterBattle () {
		unloadBattle(1);
		// Show interstitial
		Clock.evt(uiInterstitial.watch, 0.4f, false);
		// Upgrades open 1s after unloading; closing them resets the AIs and rebuilds the start
		// GUI.
		Clock.evt(new Handlers.Simple(toUpgrades), 1f, false);
	}
	
	private void backFromUpgrades () {
		AIW.reset();
		AIM.reset();
		
		showStartGUI();
		
		Game.Castle.loadProfile();
		XUI.CastleHUD.update();
	}
	
	public void toOptions () {
		hideStartGUI();
		uiOptions.activate(new Handlers.Simple(backFromOptions));
	}
	
	private void backFromOptions () {
		Game.Castle.loadProfile();
		showStartGUI();
	}
	
	public void toPedia () {
		hideStartGUI();
		
		// The beast encyclopedia shares the options return path.
		uiBeastPedia.activate(new Handlers.Simple(backFromOptions));
	}
	
	public void resetGame () {
		unloadBattle(1f);

		// Saved data is reset before the castle reloads its profile.
		Game.API.resetData();
		Game.Castle.loadProfile();
		
		Clock.evt(new Handlers.Simple(showStartGUI), 1f, false);
	}
	
	public void replayFinal () {
		unloadBattle(1f);
		
		Game.Castle.loadProfile();
		
		Clock.evt(new Handlers.Simple(showStartGUI), 1f, false);
	}
	
	public void defeat () {
		// A defeat after victory is ignored.
		if (Victory) { return; }
		
		Defeat = true;
		InBattle = false;
		
		Game.API.logEvtDefeat();
		
		hideBattleGUI();
		uiNewBeast.deactivate();

		// The battle's per-kill Gold is banked on defeat, as on victory.
		Game.API.Data.Gold += Mathf.RoundToInt(Gold);
		Game.API.save();
		
		uiDefeat.activate(2f);
		
		ai.Minions.victory();
		ai.Warriors.defeat();
		
		uiReward.battlePlayed();
		
		Juke.Box.defeat();
	}
	
	
	// Input
	
	private void onTap (Vector2 loc, Vector2 uiloc) {
		// Taps over the GUI are dropped before any battle check.
		if (InputManager.posOverGUI(loc)) {
			return;
		}
		
		if (!InBattle) { return; }
		if (!CanDrop) { return; }
		if (Paused) { return; }
		if (Victory || Defeat) { return; }
		if (!Game.API.Data.Tutorial) { return; }
		
		Vector2 scenePos = Game.Cam.uiPosToScene(loc);
		
		string prefab = XUI.Deploy.getSelection();
		fxSpell spell = XUI.Spells.getSelection();
		
		// A selected unit takes priority, so the spell is tried only when no unit is selected.
		if (prefab != null) {
			
			if (XUI.Deploy.checkCost()) {
				deployUnit(prefab, scenePos);
			}
			else {
				uiWarning.activate(Lang.fetch("not_enough_mana"), 3f);
			}
			return;
		}
		
		if (spell != null) {
			
			if (XUI.Spells.checkCost()) {
				
				deploySpell(spell, scenePos);
			}
			else {
				uiWarning.activate(Lang.fetch("not_enough_mana"), 3f);
			}
			return;
		}
	}
	
	private void deployUnit (string prefab, Vector2 pos) {
			
		// Respect the allow drop area
		
		if (pos.y > 1) {
			// Taps with scene y above 1 are ignored; the rest are clamped into the band from -3.8
			// to -1.3, so y 0.5 becomes -1.3.
			return;
		}

		if (pos.y > -1.3f) { pos.y = -1.3f; } // upper limit
		if (pos.y <  -3.8f) { pos.y = -3.8f; } // lower limit
		
		// Respect X drop area
		
		float cx = castleX(pos.y);
		
		// The right limit sits 1.8 left of the castle edge at that y: at y -1.3, castleX gives
		// 6.875, so x is capped at 5.075. The left clamp runs second, so BattleX wins if the two
		// cross.
		pos.x = Mathf.Min(pos.x, cx - 1.8f);				// Right
		if (pos.x < GameSetup.BattleX) { pos.x = GameSetup.BattleX; }	// Left
		
		// Mana is spent and the effect shown only when the AI accepts the deploy.
		if (AIW.deploy(prefab, pos)) {

			XUI.Deploy.spendCost();
			Prefabs.deployFX(new Vector3(pos.x, pos.y - 0.1f, y2z(pos.y - 0.1f)));
			
			Juke.Box.playSound(Game.Sounds.TELEPORT, 10f);
		}
	}
	
	private void deploySpell (fxSpell spell, Vector2 pos) {
		Vector2 t;
		// validatePos can reject the tap or give an adjusted target t, and the cast uses t.
		if (!spell.validatePos(pos, out t)) {
			return;	
		}
		
		// Cost and cooldown apply only to a successful cast, which also lifts a warrior hold if
		// one is set.
		if (spell.cast(t)) {
			XUI.Spells.spendCost();
			XUI.Spells.coolDown();
			if (aiWarriors.Hold) {
				ai.Warriors.removeHold();
			}
		}
	}
	
	/// <summary>
	/// The rune methods return false, usually with a warning, when paused or when there is nothing
	/// to act on.
	/// </summary>
	public bool castRune1 () {
		if (Paused) { return false; }
		
		// Death!
				
		if (!new fxDeath().cast()) {
			uiWarning.activate(Lang.fetch("no_enemies_near"), 5f);
			return false;
		}
		
		return true;
	}
	
	public bool castRune2 () {
		if (Paused) { return false; }
		
		// Restore
		
		if (!ai.Warriors.anyUnitAlive()) {
			
			uiWarning.activate(Lang.fetch("no_warriors"), 5f);
			
			return false;
		}
		
		if (ai.Warriors.allAtFullHP()) {
			
			uiWarning.activate(Lang.fetch("all_warriors_full"), 5f); 
			
			return false;
		}
		
		ai.Warriors.restoreAll();
		
		Juke.Box.playSound(Game.Sounds.RESTORATION, 10f);
		
		return true;
	}
	
	public bool castRune3 () {
		if (Paused) { return false; }
		
		// Repair
		
		if (Game.Castle.HP >= Game.Castle.TotalHP) {
			
			uiWarning.activate(Lang.fetch("castle_no_repair"), 5f); 
			
			return false;
		}
		
		Game.Castle.restore();
		
		Juke.Box.playSound(Game.Sounds.REPAIR, 10f);
		
		return true;
	}
	
	
	// Static
	
	public static float castleX (float y) {
		// Linear in y: y -1.2 gives 6.8, and each unit lower adds 0.75, so y -3.2 gives 8.3.
		float s = (-1.2f - y) / 2;
		return 6.8f + s * 1.5f;
	}
	
	public static Vector3 spawnPos (float minx, float maxx) {
		return new Vector3(UnityEngine.Random.Range(minx, maxx), UnityEngine.Random.Range(-1.8f, -3.4f));
	}
	
	public static Vector3 castleDoor () {
		return new Vector3(7.6f, -1f, 0f);
	}
	
	/// <summary>
	/// Depth follows height, so across the drop band from -3.8 to -1.3, z runs from 0.2 to 2.7.
	/// </summary>
	public static float y2z (float y) {
		return y + 4f;
	}
}
