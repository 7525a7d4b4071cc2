using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the castle's health bar, created once and afterwards slid in or out. update recolours the
/// bar by health fraction and starts or stops a flash when health is low. The arrow is a child
/// widget shown on request.
/// </summary>
public class uiCastleHUD : uiWidget {

	public Sprite Fill1;
	public Sprite Fill2;
	public Sprite Fill3;

	GameCastle Castle;
	Text HP;
	Image Bar;
	bool RedFlash;

	static uiCastleHUD Instance;

	uiWidget Arrow;

	public static void activate() {
		if (Instance == null) {
			XUI.CastleHUD = Instance = Game.UI.activate(Game.UI.CASTLEHUD) as uiCastleHUD;
			Instance.init();
			Instance.Active = true;
		} else {
			if (!Instance.Active) {
				Instance.slideInY(-100, 0, 1.5f);
				Instance.Active = true;
			}
			Instance.update();
		}
	}

	public static void deactivate() {
		// Slides down only if the bar was up.
		if (Instance.Active) Instance.slideInY(0, -100, 0.5f);
		Instance.Active = false;
	}

	void init() {
		slideInY(-100, 0, 1.5f);
		Castle = Game.Castle;
		HP = getText("HP/Txt");
		Bar = getImage("HP/Bar");
		RedFlash = false;
		stopFlashScale();
		this.update();
		Arrow = transform.Find("Arrow").GetComponent<uiWidget>();
		Arrow.gameObject.SetActive(false);
	}

	public void update() {
		// Above half uses Fill1, 0.25 to 0.5 uses Fill2, and below 0.25 uses Fill3. At 20 of 100
		// the ratio is 0.2, which picks Fill3 and starts the flash.
		float ratio = Castle.HP / Castle.TotalHP;
		if (ratio < 0.25f) {
			Bar.sprite = Fill3;
			// RedFlash makes the flash start once on entering the low band and stop once on
			// leaving it, instead of restarting on every update.
			if (!RedFlash) {
				RedFlash = true;
				flashScale(0.05f, 0.2f);
			}
		} else {
			if (ratio > 0.5f) Bar.sprite = Fill1; else Bar.sprite = Fill2;
			if (RedFlash) {
				RedFlash = false;
				stopFlashScale();
			}
		}
		HP.text = Castle.HP + " / " + Castle.TotalHP;
		Bar.transform.localScale = new Vector3(ratio, 1, 1);
	}

	public void showArrow() {
		Arrow.gameObject.SetActive(true);
		Arrow.flashScale(0.2f, 0.4f);
	}

	public void hideArrow() {
		Arrow.stopFlashScale();
		Arrow.gameObject.SetActive(false);
	}

}
