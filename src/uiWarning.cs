/*
 * Shows one timed warning message at a time; a static flag drops any further warning while one is
 * up, and the panel hides itself after the delay.
 */
using UnityEngine;
using UnityEngine.UI;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class uiWarning: uiWidget
{
	static bool OneActive = false;

	/**************************************************************************/
	public static void activate(string msg, float delay=5.0f)
	{
		if(OneActive) return;
		OneActive = true;

		uiWarning UI = Game.UI.activate(Game.UI.WARNING, 0, -120f) as uiWarning;
		UI.init(msg, delay);
	}

	/**************************************************************************/
	void init(string msg, float delay)
	{
		getText("Msg").text = msg;

		popIn();

		Clock.evt(hide, delay, true);
	}

	/**************************************************************************/
	void hide()
	{
		popOut(true);
		// The flag is cleared as the shrink animation starts, so a new warning can open while the
		// old one is still closing.
		OneActive = false;
	}
}
