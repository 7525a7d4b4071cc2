/*
 * Shows the victory panel after a delay, filling in the gold bonus, a star rating from the
 * castle's remaining health and localized captions, and lets the player go on to the next battle
 * or to upgrades.
 */
using UnityEngine;
using UnityEngine.UI;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class uiVictory: uiWidget
{
	bool IntroMusic;
	float Bonus;

	/**************************************************************************/
	public static void activate(float delay, float bonus)
	{
		uiVictory UI = Game.UI.activate(Game.UI.VICTORY) as uiVictory;
		// The panel stays hidden until init runs after the delay; the popIn in init makes it
		// visible.
		UI.gameObject.SetActive(false);

		Clock.evt(UI.init,delay);

		// The intro music fires at 4 seconds, or with the panel when it comes later; IntroMusic
		// gates it, so pressing Next before then silences it.
		Clock.evt(UI.introMusic, Mathf.Max(delay, 4f));

		UI.Bonus = bonus;
	}

	//==========================================================================
	void init()
	{
		popIn();

		IntroMusic = true;

		// Gold
		getText("Gold").text = Numbers.format(Bonus);

		// Stars
		float ratio = Game.Castle.HP/Game.Castle.TotalHP;
		// Star count comes from castle health: 450 of 1000 (0.45) shows neither extra star, 600
		// (0.6) shows the second, and 950 (0.95) shows both.
		getObj("Stars/2").SetActive(ratio >= 0.5f);
		getObj("Stars/3").SetActive(ratio >= 0.9f);

		// Localization
		getText("Header/Caption").text = Lang.fetch("victory");
		getText("Victory Bonus").text = Lang.fetch("victory_bonus");
		getText("Upgrades/Text").text = Lang.fetch("upgrades");
		getText("Next/Text").text = Lang.fetch("next_battle");
	}

	//==========================================================================
	void introMusic()
	{
		if(IntroMusic)
			Juke.Box.intro();
	}

	/**************************************************************************/
	public void btnNext()
	{
		// popOut clears Active, so a second press while the panel shrinks is ignored.
		if(!Active) return;
		IntroMusic = false;

		popOut(true, Battle.Field.retryBattle);
	}

	/**************************************************************************/
	public void btnUpgrades()
	{
		if(!Active) return;
		// Unlike Next, this leaves the intro music playing if its event has not fired yet.
		IntroMusic = true;

		popOut(true, Battle.Field.upgradeAfterBattle);
	}
}
