using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Debug panel that steps the saved day, wrapping between 1 and 15, and adds gold. Each change is
/// saved at once.
/// </summary>
public class uiCheat : uiWidget {
	
	Text TxtGold;

	static uiCheat Instance;

	public static void show() {
	}

	public static void hide() {
	}
	
	void Start() {
		init();
	}

	void init() {
		TxtGold = getText("Gold");
	}

	void reset() {
		TxtGold.text = Numbers.format(Game.API.Data.Gold);
	}

	public void btnNext () {
		Game.API.Data.Day++;
		if (Game.API.Data.Day > 15) Game.API.Data.Day = 1;
		Game.API.save();
		// Refreshes the day banner's text if a banner exists.
		uiBattleDay.reset();
	}

	public void btnPrev () {
		Game.API.Data.Day--;
		if (Game.API.Data.Day < 1) Game.API.Data.Day = 15;
		Game.API.save();
		uiBattleDay.reset();
	}

	public void btnMoreGold () {
		Game.API.Data.Gold += 50000;
		Game.API.save();
		// Updates the gold label to the new total.
		reset();
	}

}
