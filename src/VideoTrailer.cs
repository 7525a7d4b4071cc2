/*
 * Plays a scripted battle demo as a chain of timed steps: Start queues beginTrailer through
 * Clock.evt, and each step queues the next, so control runs beginTrailer, splash, part1, part2,
 * part3 and ending. beginTrailer sets Game.TrailerMode, writes unlocked spells and max-level
 * warriors into Game.API.Data, and swaps the start UI for the battle UI. Each part clears both
 * unit managers and the camera, fixes mana with testSet, and places both armies at hard-coded
 * positions. It then imitates player input by pairing an XUI button call with a later cast or
 * deploy plus spendCost, all timed by the delays given to Clock.evt.
 */
using UnityEngine;

public class VideoTrailer : MonoBehaviour {



	void Start() {
		// Nothing else in the class starts the sequence, so removing this call disables the whole
		// trailer.
		Clock.evt( beginTrailer, 5f );
	}

	/// <summary>
	/// unlockAll runs before Prefabs.loadWarriors and before the XUI beginBattle calls in
	/// showBattleGUI, so any of them that read Game.API.Data see the unlocked spells and max-level
	/// warriors.
	/// </summary>
	void beginTrailer() {
		Game.TrailerMode = true;
		uiShade.fadeIn();
		unlockAll();
		Prefabs.loadWarriors();
		hideStartGUI();
		showBattleGUI();
		Game.Castle.beginBattle();
		Juke.Box.battle();
		// splash is queued last, after the battle has begun, so the opening scene is already
		// running behind it.
		Clock.evt( splash, 5f );
	}

	void hideStartGUI() {
		uiBattleDay.deactivate();
		uiStartButtons.deactivate();
		uiBeginBattle.deactivate();
		uiReward.hide();
	}

	void showBattleGUI() {
		uiMana.activate();
		uiDeploy.activate();
		uiSpells.activate();
		uiCastleHUD.activate();
		XUI.Mana.beginBattle();
		XUI.Deploy.beginBattle();
		XUI.Spells.beginBattle();
	}

	/// <summary>
	/// Only spell indices 1 to 4 and warrior indices 1 to 5 are written; index 0 of each array
	/// keeps its existing value.
	/// </summary>
	void unlockAll() {
		Game.API.Data.Spell[1] = 1;
		Game.API.Data.Spell[2] = 1;
		Game.API.Data.Spell[3] = 1;
		Game.API.Data.Spell[4] = 1;

		Game.API.Data.Warrior[1] = GameSetup.WarriorMaxLevel;
		Game.API.Data.Warrior[2] = GameSetup.WarriorMaxLevel;
		Game.API.Data.Warrior[3] = GameSetup.WarriorMaxLevel;
		Game.API.Data.Warrior[4] = GameSetup.WarriorMaxLevel;
		Game.API.Data.Warrior[5] = GameSetup.WarriorMaxLevel;
	}

	void splash() {
		uiSplash.activate(5f);
		// Both delays count from this call: the fadeOut at 1 and part1 at 4 come while the splash,
		// activated with 5, is still up.
		Clock.evt( uiShade.fadeOut, 1f );
		Clock.evt( part1, 4f );
	}

	/// <summary>
	/// Timeline for this part: spell button at 3 and strike at 4, warrior button at 9 and summons
	/// at 10 and 11, the new wave at 18, fadeIn at 22 and part2 at 23. Each button call comes one
	/// unit before the matching action, so the selection is shown before its effect.
	/// </summary>
	void part1() {
		// Mana is set to a fixed value at the start of each part (740, 920, then 1060), so the
		// later spendCost calls always start from the same amount.
		XUI.Mana.testSet(740);
		ai.Warriors.deploy( Game.Warriors.HOPLITE, new Vector3( 5.5f, -2.6f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GIANT, new Vector3( 4.5f, -2.0f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GIANT, new Vector3( 5.5f, -3.0f, 0 ) );
		ai.Minions.spawnKing( Game.Minions.SCIMITAR, 2, -4 );
		ai.Minions.spawnKing( Game.Minions.GRUNT, 3, -3 );
		ai.Minions.spawnKing( Game.Minions.OGRE, 1, -1 );
		ai.Minions.spawnKing( Game.Minions.BOWLER, 2, 1 );
		Clock.evt( part1_select_spell, 3f );
		Clock.evt( part1_strike, 4f );
		Clock.evt( part1_select_warrior, 9f );
		Clock.evt( part1_summon1, 10f );
		Clock.evt( part1_summon2, 11f );
		Clock.evt( part1_newWave, 18f );
		Clock.evt( uiShade.fadeIn, 22f );
		Clock.evt( part2, 23f );
	}
	void part1_select_spell() {
		XUI.Spells.btnSpell2();
	}
	void part1_strike() {
		// The spell is built and cast directly at (-4, -2). The spendCost and coolDown calls that
		// follow update the spell UI to match, as if the player had cast it.
		fxSpell spell = new fxDeathFromAbove();
		spell.cast( new Vector2( -4f, -2f ) );
		XUI.Spells.spendCost();
		XUI.Spells.coolDown();
	}
	void part1_select_warrior() {
		XUI.Deploy.btnDeploy1();
	}
	void part1_summon1() {
		XUI.Deploy.spendCost();
		Vector3 pos = new Vector3( -5.5f, -3f, 0 );
		ai.Warriors.deploy( Game.Warriors.HOPLITE, pos );
		// The effect is placed 0.1 below the unit, so a deploy at y = -3 shows its effect at y =
		// -3.1. The same offset is used in every summon step.
		Game.FX.activate( Game.FX.Deploy, pos.x, pos.y-.1f );
	}
	void part1_summon2() {
		XUI.Deploy.spendCost();
		Vector3 pos = new Vector3( -5.0f, -2f, 0 );
		ai.Warriors.deploy( Game.Warriors.HOPLITE, pos );
		Game.FX.activate( Game.FX.Deploy, pos.x, pos.y-.1f );
	}
	void part1_newWave() {
		Juke.Box.warHorn();
		// This second wave arrives while part1's units are still fighting. part2 clears all of it
		// with its reset calls.
		ai.Minions.spawnKing( Game.Minions.CHAMPION, 4, 6 );
		ai.Minions.spawnKing( Game.Minions.BALLISTA, 1, 8 );
		ai.Minions.spawnKing( Game.Minions.SHAMAN, 2, 10 );
		ai.Minions.spawnKing( Game.Minions.RIDER, 3, 12 );
		ai.Minions.spawnKing( Game.Minions.RIDER, 4, 13 );
		Game.Cam.incoming(6);
	}

	void part2() {
		// Warriors, minions and camera are reset before new units are placed, so nothing from the
		// previous part, including the camera change made by incoming, carries over.
		ai.Warriors.reset();
		ai.Minions.reset();
		Game.Cam.reset();
		XUI.Mana.testSet(920);
		ai.Warriors.deploy( Game.Warriors.GOLEM, new Vector3( 3.0f, -2.6f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GIANT, new Vector3( 3.5f, -3.2f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GIANT, new Vector3( 3.6f, -2.0f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.CENTAUR, new Vector3( 4.5f, -3.0f, 0 ) );
		ai.Minions.spawnKing( Game.Minions.RIDER, 3, -5 );
		ai.Minions.spawnKing( Game.Minions.BEHEMOTH, 2, -3 );
		ai.Minions.spawnKing( Game.Minions.ROCKDEMON, 1, -1 );
		ai.Minions.spawnKing( Game.Minions.KAMIKAZE, 3, 1 );
		ai.Minions.spawnKing( Game.Minions.KAMIKAZE, 2, 2 );
		// The fadeOut at 0.5 comes right after setup, so the new layout is only revealed once it
		// is fully placed.
		Clock.evt( uiShade.fadeOut, 0.5f );
		Clock.evt( part2_select_warrior1, 5f );
		Clock.evt( part2_summon1, 6f );
		Clock.evt( part2_select_warrior2, 7f );
		Clock.evt( part2_summon2, 8f );
		Clock.evt( part2_select_spell, 10f );
		Clock.evt( part2_strike, 11f );
		Clock.evt( uiShade.fadeIn, 17f );
		Clock.evt( part3, 18f );
	}
	void part2_select_warrior1() {
		XUI.Deploy.btnDeploy2();
	}
	void part2_summon1() {
		XUI.Deploy.spendCost();
		Vector3 pos = new Vector3( -1.0f, -3.4f, 0 );
		ai.Warriors.deploy( Game.Warriors.GIANT, pos );
		Game.FX.activate( Game.FX.Deploy, pos.x, pos.y-.1f );
	}
	void part2_select_warrior2() {
		XUI.Deploy.btnDeploy3();
	}
	void part2_summon2() {
		XUI.Deploy.spendCost();
		Vector3 pos = new Vector3( -4f, -2.5f, 0 );
		ai.Warriors.deploy( Game.Warriors.CENTAUR, pos );
		Game.FX.activate( Game.FX.Deploy, pos.x, pos.y-.1f );
	}
	void part2_select_spell() {
		XUI.Spells.btnSpell4();
	}
	void part2_strike() {
		fxSpell spell = new fxApocalypse();
		spell.cast( new Vector2( -4f, -2f ) );
		XUI.Spells.spendCost();
		XUI.Spells.coolDown();
	}

	/// <summary>
	/// Same pattern as part2, with a larger army. Its timeline runs spell at 5 and 6, two summons
	/// at 11 to 14, fadeIn at 19, and ending at 20.
	/// </summary>
	void part3() {
		ai.Warriors.reset();
		ai.Minions.reset();
		Game.Cam.reset();
		XUI.Mana.testSet(1060);
		ai.Warriors.deploy( Game.Warriors.HOPLITE, new Vector3( 4.0f, -2.6f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.HOPLITE, new Vector3( 4.0f, -3.1f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GOLEM, new Vector3( 3.8f, -2f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GIANT, new Vector3( 4.5f, -3.2f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GIANT, new Vector3( 5.6f, -2.5f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.GIANT, new Vector3( 5.8f, -2.3f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.CENTAUR, new Vector3( 6.0f, -2.2f, 0 ) );
		ai.Warriors.deploy( Game.Warriors.PRIESTRESS, new Vector3( 6.5f, -3.5f, 0 ) );
		ai.Minions.spawnKing( Game.Minions.NIGHTRIDER, 3, -4 );
		ai.Minions.spawnKing( Game.Minions.BEHEMOTH, 2, -3 );
		ai.Minions.spawnKing( Game.Minions.SUCCUBUS, 1, -1 );
		ai.Minions.spawnKing( Game.Minions.CATAPULT, 1, 1 );
		ai.Minions.spawnKing( Game.Minions.OGRE, 2, 3 );
		Clock.evt( uiShade.fadeOut, 0.5f );
		Clock.evt( part3_select_spell, 5f );
		Clock.evt( part3_strike, 6f );
		Clock.evt( part3_select_warrior1, 11f );
		Clock.evt( part3_summon1, 12f );
		Clock.evt( part3_select_warrior2, 13f );
		Clock.evt( part3_summon2, 14f );
		Clock.evt( uiShade.fadeIn, 19f );
		Clock.evt( ending, 20f );
	}
	void part3_select_warrior1() {
		XUI.Deploy.btnDeploy2();
	}
	void part3_summon1() {
		XUI.Deploy.spendCost();
		Vector3 pos = new Vector3( -4f, -2.3f, 0 );
		ai.Warriors.deploy( Game.Warriors.GOLEM, pos );
		Game.FX.activate( Game.FX.Deploy, pos.x, pos.y-.1f );
	}
	void part3_select_warrior2() {
		XUI.Deploy.btnDeploy4();
	}
	void part3_summon2() {
		XUI.Deploy.spendCost();
		Vector3 pos = new Vector3( -2f, -3f, 0 );
		ai.Warriors.deploy( Game.Warriors.CENTAUR, pos );
		Game.FX.activate( Game.FX.Deploy, pos.x, pos.y-.1f );
	}
	void part3_select_spell() {
		XUI.Spells.btnSpell3();
	}
	void part3_strike() {
		fxSpell spell = new fxStorm();
		spell.cast( new Vector2( -4f, -2f ) );
		XUI.Spells.spendCost();
		XUI.Spells.coolDown();
	}

	void ending() {
		// ending queues nothing further, so the chain stops here.
		uiSplash.activatePromo(5f);
	}
}
