using UnityEngine;

/// <summary>
/// Defeat screen. It stays hidden until the delay has passed.
/// </summary>
public class uiDefeat : uiWidget {

	bool IntroMusic;

	public static void activate (float delay) {
		uiDefeat UI = Game.UI.activate(Game.UI.DEFEAT) as uiDefeat;
		UI.gameObject.SetActive(false);
		Clock.evt(UI.init, delay);
		// The intro music starts 4 seconds after activation, or with the screen when it comes
		// later, unless Retry has cleared IntroMusic by then.
		Clock.evt(UI.introMusic, Mathf.Max(delay, 4));
	}

	private void init() {
		popIn();
		IntroMusic = true;
		getText("Header/Caption").text = Lang.fetch("defeat");
		getText("Msg").text = Lang.fetch("castle_destroyed");
		getText("Earned").text = Lang.fetch("reward_minions");
		getText("Retry/Text").text = Lang.fetch("retry");
		getText("Upgrades/Text").text = Lang.fetch("upgrades");
		getText("Gold Earned").text = Numbers.format(Battle.Field.Gold);
	}

	void introMusic() {
		if (IntroMusic) Juke.Box.intro();
	}

	public void btnRetry() {
		if (!Active) return;
		// Retry clears the flag so the pending intro music does not play over the new battle.
		IntroMusic = false;
		popOut(true, Battle.Field.retryBattle);
	}

	public void btnUpgrades() {
		if (!Active) return;
		IntroMusic = true;
		popOut(true, Battle.Field.upgradeAfterBattle);
	}

}
