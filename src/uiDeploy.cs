using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Battle deploy bar with five warrior slots, numbered 1 to 5 like the warrior indices; a slot is
/// locked while that warrior's level is 0. Selected 0 means no warrior is chosen.
/// </summary>
public class uiDeploy : uiWidget {
    public Sprite FrameNormal;
    public Sprite FrameSelected;

    Transform[] Btns;
    Image[] Frames;
    bool[] Locked;
    GameObject[] Lock;
    Text[] TxtCost;
    int Selected;
    Vector3 ScaleNormal;
    Vector3 ScaleSelected;
    Color ColorEnough;
    Color ColorShort;
    uiWidget Arrow;

    public static void boot() {
        XUI.Deploy = Game.UI.activate(Game.UI.DEPLOY, 0, 0) as uiDeploy;
        XUI.Deploy.init();
        XUI.Deploy.gameObject.SetActive(false);
    }

    public static void activate() {
        XUI.Deploy.slideInY(150, 0, 0.5f);
        XUI.Deploy.Active = true;
    }

    public static void deactivate() {
        XUI.Deploy.slideInY(0, 150, 0.5f);
        XUI.Deploy.Active = false;
    }

    /// <summary>
    /// Arrays are six long so that slot i sits at index i; index 0 stays empty.
    /// </summary>
    void init() {
        ScaleNormal = new Vector3(0.8f, 0.8f, 0.8f);
        ScaleSelected = new Vector3(1, 1, 1);
        ColorEnough = new Color(1, 1, 1, 1);
        ColorShort = new Color(1, 0, 0, 1);

        Btns = new Transform[6];
        Frames = new Image[6];
        Lock = new GameObject[6];
        TxtCost = new Text[6];
        for (int i = 1; i <= 5; i++) {
            Btns[i] = transform.Find("Warrior" + i);
            Btns[i].localScale = ScaleNormal;
            Frames[i] = Btns[i].gameObject.GetComponent<Image>();
            Lock[i] = getObj("Warrior" + i + "/Locked");
            TxtCost[i] = getText("Warrior" + i + "/Cost");
            TxtCost[i].text = "" + GameSetup.warriorManaCost(i);
        }

        Arrow = transform.Find("Arrow").GetComponent<uiWidget>();
        Arrow.gameObject.SetActive(false);
    }

    public void beginBattle() {
        Locked = new bool[6];
        for (int i = 1; i <= 5; i++) {
            Locked[i] = Game.API.Data.Warrior[i] == 0;
            Lock[i].SetActive(Locked[i]);
        }
        clear();
        resetMana();
    }

    public void clear() {
        if (Selected > 0) {
            Frames[Selected].sprite = FrameNormal;
            Btns[Selected].localScale = ScaleNormal;
        }
        Selected = 0;
    }

    /// <summary>
    /// Costs above the current mana are shown in red.
    /// </summary>
    public void resetMana() {
        for (int i = 1; i <= 5; i++) {
            TxtCost[i].color = GameSetup.warriorManaCost(i) > XUI.Mana.Mana ? ColorShort : ColorEnough;
        }
    }

    /// <summary>
    /// Ignored while the bar is hidden, for the slot already chosen, and for locked slots. Picking
    /// a warrior clears the spell selection, so only one of the two is active.
    /// </summary>
    void btnDeployX(int i) {
        if (!Active) return;
        if (Selected == i) return;
        if (Locked[i]) return;

        clear();
        Selected = i;
        Frames[Selected].sprite = FrameSelected;
        Btns[Selected].localScale = ScaleSelected;

        XUI.Spells.clear();
    }

    public void btnDeploy1() {
        btnDeployX(1);
    }

    public void btnDeploy2() {
        btnDeployX(2);
    }

    public void btnDeploy3() {
        btnDeployX(3);
    }

    public void btnDeploy4() {
        btnDeployX(4);
    }

    public void btnDeploy5() {
        btnDeployX(5);
    }

    /// <summary>
    /// PATHS[0] is null, so no selection gives null.
    /// </summary>
    public string getSelection() {
        return Game.Warriors.PATHS[Selected];
    }

    public bool checkCost() {
        return GameSetup.warriorManaCost(Selected) <= XUI.Mana.Mana;
    }

    public void spendCost() {
        XUI.Mana.manaSpent(GameSetup.warriorManaCost(Selected));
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
