using UnityEngine;

/// <summary>
/// Single button that starts the battle. It is created once at (80, -80) with a flashing scale, and
/// afterwards is hidden and shown by toggling its object.
/// </summary>
public class uiBeginBattle : uiWidget {

	static uiBeginBattle Instance;

	public static void activate() {
		if (Instance == null) {
			Instance = Game.UI.activate(Game.UI.BEGINBATTLE, 80, -80) as uiBeginBattle;
			Instance.flashScale(0.2f, 0.4f);
		}
		Instance.show();
	}

	public static void deactivate() {
		Instance.Active = false;
		Instance.gameObject.SetActive(false);
	}

	void show() {
		Active = true;
		gameObject.SetActive(true);
	}

	public void btnBattle () {
		if (!Active) return;
		// Hidden before the battle begins, so no second press reaches it.
		gameObject.SetActive(false);
		Battle.Field.beginBattle();
	}

}
