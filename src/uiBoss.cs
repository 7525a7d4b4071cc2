using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Shows the boss health bar as one reused widget placed at (0, -110). activate creates or reshows
/// it, fills in the health and resets the icon to the invincible sprite. vulnerable and invincible
/// swap the icon. destroy removes the widget so that the next activate builds a fresh one.
/// </summary>
public class uiBoss : uiWidget {

	public Sprite IconG;
	public Sprite IconR;

	Text HP;
	Image Bar;
	Image Icon;

	static uiBoss Instance;

	public static void activate (float hp, float totalhp) {
		if (Instance == null) {
			Instance = Game.UI.activate(Game.UI.BOSS, 0, -110) as uiBoss;
			Instance.init();
			Instance.Active = true;
		} else if (!Instance.Active) {
			Instance.Active = true;
			Instance.gameObject.SetActive(true);
		}
		update(hp, totalhp);
		invincible();
	}

	public static void deactivate() {
		if (Instance == null) return;
		Instance.Active = false;
		Instance.gameObject.SetActive(false);
	}

	public static void show() {
		if (Instance == null) return;
		Instance.Active = true;
		Instance.gameObject.SetActive(true);
	}

	public static void hide() {
		if (Instance == null) return;
		Instance.Active = false;
		Instance.gameObject.SetActive(false);
	}

	void init() {
		HP = getText("HP/Txt");
		Bar = getImage("HP/Bar");
		Icon = getImage("HP/Icon");
		Icon.sprite = IconR;
	}

	public static void update (float hp, float totalhp) {
		if (Instance == null) return;
		// The bar's x scale equals the health fraction: 250 of 1000 gives 0.25.
		Instance.HP.text = hp + " / " + totalhp;
		float ratio = hp / totalhp;
		Instance.Bar.transform.localScale = new Vector3(ratio, 1, 1);
	}

	public static void vulnerable() {
		Instance.Icon.sprite = Instance.IconG;
	}

	public static void invincible() {
		Instance.Icon.sprite = Instance.IconR;
	}

	public static void destroy() {
		if (Instance != null) {
			Destroy(Instance.gameObject);
			// activate tests Instance for null to decide whether to build a new widget, so
			// clearing it here matters.
			Instance = null;
		}
	}

}
