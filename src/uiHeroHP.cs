using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The hero's health bar. It has no prefab of its own: it is built from the boss bar's prefab
/// (same HP/Txt and HP/Bar layout, without the icon), placed just below where the boss bar sits.
/// </summary>
public class uiHeroHP : uiWidget {
    Text HP;
    Image Bar;

    static uiHeroHP Instance;

    public static void activate(float hp, float total) {
        if (Instance == null) {
            Instance = Game.UI.activate(Game.UI.BOSS, 0, -170).gameObject.AddComponent<uiHeroHP>();
            Instance.HP = Instance.getText("HP/Txt");
            Instance.Bar = Instance.getImage("HP/Bar");
            Instance.getObj("HP/Icon").SetActive(false);
        }
        update(hp, total);
    }

    /// <summary>
    /// Does nothing before activate; e.g. 250 of 1000 gives a bar scale of 0.25.
    /// </summary>
    public static void update(float hp, float total) {
        if (Instance == null) return;
        Instance.HP.text = hp + " / " + total;
        Instance.Bar.transform.localScale = new Vector3(hp / total, 1, 1);
    }

    public static void destroy() {
        if (Instance != null) {
            Destroy(Instance.gameObject);
            Instance = null;
        }
    }
}
