/*
 * Owns the UI canvas and a prefab slot for each screen. init registers this component as Game.UI,
 * caches the screen centre and a scale factor for a layout 1136 units wide, and finds the canvas
 * root. The ui widgets pass one of these prefabs to activate to build their screen under that
 * root. screenToGUI maps screen pixels into the same centred layout units.
 */
using UnityEngine;
using UnityEngine.UI;

public class XUI : MonoBehaviour {

	public GameObject LOAD;
	public GameObject SPLASH;
	public GameObject TUTORIAL;
	public GameObject CASTLEHUD;
	public GameObject DEPLOY;
	public GameObject SPELLS;
	public GameObject RUNES;
	public GameObject MANA;
	public GameObject WARNING;
	public GameObject DEFEAT;
	public GameObject VICTORY;
	public GameObject FINALVICTORY;
	public GameObject UPGRADES;
	public GameObject WARRIOR;
	public GameObject SPELL;
	public GameObject FOOTER;
	public GameObject GAMEPAUSED;
	public GameObject OPTIONS;
	public GameObject BATTLEDAY;
	public GameObject STARTBUTTONS;
	public GameObject BEGINBATTLE;
	public GameObject BEASTPEDIA;
	public GameObject NEWBEAST;
	public GameObject BEAST;
	public GameObject HP;
	public GameObject CONFIRM;
	public GameObject BOSS;
	public GameObject REWARD;
	public GameObject REWARDED;
	public GameObject DIFFICULTY;
	public GameObject CROSS;
	public GameObject CROSSBANNER;
	public GameObject LANG;
	public GameObject NOADS;

	/// <summary>
	/// Static handles that other code can use to reach live widgets; uiCastleHUD.activate fills
	/// CastleHUD.
	/// </summary>
	public static uiMana Mana;
	public static uiDeploy Deploy;
	public static uiSpells Spells;
	public static uiRunes Runes;
	public static uiFooter Footer;
	public static uiCastleHUD CastleHUD;

	Transform Root;
	float ScaleFactor;
	float ScreenMX;
	float ScreenMY;

	/// <summary>
	/// Must run before activate or screenToGUI, because both use Root and the cached screen values;
	/// nothing refreshes those values if the screen size changes later.
	/// </summary>
	public void init () {
		Game.UI = this;
		ScaleFactor = 1136f / Screen.width;
		ScreenMX = Screen.width * 0.5f;
		ScreenMY = Screen.height * 0.5f;		
		Root = GameObject.Find("XUI Canvas").transform;
	}

	/// <summary>
	/// Moves the origin to the screen centre and scales both axes by the width-based factor. On a
	/// 2272x1280 screen the factor is 0.5, so pixel (2272, 1280) maps to (568, 320).
	/// </summary>
	public Vector2 screenToGUI (Vector2 pos) {
		Vector2 v = new Vector2(0,0);
		v.x = (pos.x - ScreenMX) * ScaleFactor;
		v.y = (pos.y - ScreenMY) * ScaleFactor;
		return v;
	}

	public Vector2 screenToGUI (float px, float py) {
		Vector2 v = new Vector2(0,0);
		v.x = (px - ScreenMX) * ScaleFactor;
		v.y = (py - ScreenMY) * ScaleFactor;
		return v;
	}

	/// <summary>
	/// Instantiates the prefab under the canvas root, places its RectTransform at (posx, posy) and
	/// resets its scale to 1. When index is 0 or more, it moves the object to that sibling slot,
	/// which changes draw order. Returns the uiWidget on the new object.
	/// </summary>
	public uiWidget activate (GameObject prefab, float posx=0, float posy=0, int index=-1) {
		GameObject obj = Instantiate(prefab);
		obj.transform.SetParent(Root);
		RectTransform rt = obj.GetComponent<RectTransform>();
		rt.anchoredPosition = new Vector2(posx, posy);
		obj.transform.localScale = new Vector3(1, 1, 1);
		if (index >= 0) obj.transform.SetSiblingIndex(index);
		return obj.GetComponent<uiWidget>();
	}

}
