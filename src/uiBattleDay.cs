/*
 * Keeps one banner announcing the battle day, created on the first activate and reused afterwards.
 * It slides down from the top, can pop into the middle for a timed announcement, and slides back
 * up on deactivate.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiBattleDay : uiWidget {

	static uiBattleDay Instance;
	Text Day;

	public static void activate() {
		if (Instance == null) {
			Instance = Game.UI.activate(Game.UI.BATTLEDAY) as uiBattleDay;
			Instance.Day = Instance.getText("Day");
		}
		Instance.show();
	}

	/// <summary>
	/// Does nothing before activate. Otherwise it refreshes the label, moves the banner to y -260,
	/// pops it in and pops it out after delay seconds.
	/// </summary>
	public static void popCenter (float delay) {
		if (Instance == null) return;
		Instance.resetText();
		Instance.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -260);
		Instance.popIn();
		Clock.evt(Instance.popCenterOut, delay);
	}
	
	public static void finalWave() {
		// Skipped from day 15 on, where the label already shows the final battle text.
		if (Game.API.Data.Day >= 15) return;
		Instance.GetComponent<RectTransform>().anchoredPosition = new Vector2(0, -160);
		Instance.popIn();
		Instance.Day.text = Lang.fetch("final_wave");
		Clock.evt(Instance.popCenterOut, 2f);
	}
	
	public static void deactivate() {
		if (Instance != null) Instance.slideInY(0, 200, 0.5f);
	}
	
	public static void reset() {
		if (Instance == null) return;
		Instance.resetText();
	}
	
	private void resetText() {
		// Days below 15 show the numbered day text; day 15 and later show the final battle text.
		Day.text = Game.API.Data.Day < 15 ? Lang.fetchXXX("battle_day", Game.API.Data.Day) : Lang.fetch("final_battle");
	}

	void show() {
		GetComponent<RectTransform>().anchoredPosition = new Vector2(0, 0);
		transform.localScale = new Vector3(1,1,1);
		resetText();
		Instance.slideInY(200, 0, 0.5f);
	}

	void popCenterOut() {
		popOut();
	}

}
