/*
 * Battle spell bar with five slots, 0 to 4, kept in XUI.Spells and slid in and out vertically. A
 * tap selects a slot unless the bar is inactive or the slot is locked or already chosen; it
 * enlarges the slot, swaps its frame and clears the deploy selection. getSelection, checkCost,
 * spendCost and coolDown all act on the selected slot. coolDown blocks that slot until a Clock
 * motion completes. Cost labels turn red whenever XUI.Mana holds less mana than a slot costs.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiSpells : uiWidget {
    public Sprite FrameNormal;
    public Sprite FrameSelected;

    private Transform[] Btns;
    private Image[] Frames;
    /// <summary>
    /// Locked and Cooling are only created in beginBattle, so tapping a slot or calling
    /// getSelection before the first battle finds them null.
    /// </summary>
    private bool[] Locked;
    /// <summary>
    /// Lock has no entry 0: slot 0 is never locked, because Locked[0] stays false.
    /// </summary>
    private GameObject[] Lock;
    private bool[] Cooling;
    private GameObject[] CoolDown;
    private uiSprite[] HourGlass;
    /// <summary>
    /// Selected is -1 when no slot is chosen. Before the first clear it holds 0, so that first
    /// clear only resets slot 0 to its normal look.
    /// </summary>
    private int Selected;
    private Vector3 ScaleNormal;
    private Vector3 ScaleSelected;
    private Text[] TxtCost;
    private Color ColorEnough;
    private Color ColorShort;
    uiWidget Arrow1;
    uiWidget Arrow2;

    public static void boot() {
        XUI.Spells = Game.UI.activate(Game.UI.SPELLS, 0, 0) as uiSpells;
        XUI.Spells.init();
        XUI.Spells.gameObject.SetActive(false);
    }

    public static void activate() {
        XUI.Spells.slideInY(150, 0, 0.5f);
        XUI.Spells.Active = true;
    }

    public static void deactivate() {
        XUI.Spells.slideInY(0, 150, 0.5f);
        XUI.Spells.Active = false;
    }

    void init() {
        // Unselected slots draw at 80% scale and the selected one at full size.
        ScaleNormal = new Vector3(0.8f, 0.8f, 0.8f);
        ScaleSelected = new Vector3(1, 1, 1);

        Btns = new Transform[5];
        Btns[0] = transform.Find("Spell0");
        Btns[1] = transform.Find("Spell1");
        Btns[2] = transform.Find("Spell2");
        Btns[3] = transform.Find("Spell3");
        Btns[4] = transform.Find("Spell4");
        Btns[0].localScale = ScaleNormal;
        Btns[1].localScale = ScaleNormal;
        Btns[2].localScale = ScaleNormal;
        Btns[3].localScale = ScaleNormal;
        Btns[4].localScale = ScaleNormal;

        Lock = new GameObject[5];
        Lock[1] = transform.Find("Spell1/Locked").gameObject;
        Lock[2] = transform.Find("Spell2/Locked").gameObject;
        Lock[3] = transform.Find("Spell3/Locked").gameObject;
        Lock[4] = transform.Find("Spell4/Locked").gameObject;

        CoolDown = new GameObject[5];
        CoolDown[0] = transform.Find("Spell0/CoolDown").gameObject;
        CoolDown[1] = transform.Find("Spell1/CoolDown").gameObject;
        CoolDown[2] = transform.Find("Spell2/CoolDown").gameObject;
        CoolDown[3] = transform.Find("Spell3/CoolDown").gameObject;
        CoolDown[4] = transform.Find("Spell4/CoolDown").gameObject;

        HourGlass = new uiSprite[5];
        HourGlass[0] = transform.Find("Spell0/CoolDown/HourGlass").gameObject.GetComponent<uiSprite>();
        HourGlass[1] = transform.Find("Spell1/CoolDown/HourGlass").gameObject.GetComponent<uiSprite>();
        HourGlass[2] = transform.Find("Spell2/CoolDown/HourGlass").gameObject.GetComponent<uiSprite>();
        HourGlass[3] = transform.Find("Spell3/CoolDown/HourGlass").gameObject.GetComponent<uiSprite>();
        HourGlass[4] = transform.Find("Spell4/CoolDown/HourGlass").gameObject.GetComponent<uiSprite>();

        Frames = new Image[5];
        Frames[0] = transform.Find("Spell0").gameObject.GetComponent<Image>();
        Frames[1] = transform.Find("Spell1").gameObject.GetComponent<Image>();
        Frames[2] = transform.Find("Spell2").gameObject.GetComponent<Image>();
        Frames[3] = transform.Find("Spell3").gameObject.GetComponent<Image>();
        Frames[4] = transform.Find("Spell4").gameObject.GetComponent<Image>();

        TxtCost = new Text[6];
        TxtCost[0] = getText("Spell0/Cost");
        TxtCost[1] = getText("Spell1/Cost");
        TxtCost[2] = getText("Spell2/Cost");
        TxtCost[3] = getText("Spell3/Cost");
        TxtCost[4] = getText("Spell4/Cost");
        // Cost texts are filled once because the cost depends only on the slot; resetMana later
        // changes only their colour.
        TxtCost[0].text = "" + GameSetup.spellManaCost(0);
        TxtCost[1].text = "" + GameSetup.spellManaCost(1);
        TxtCost[2].text = "" + GameSetup.spellManaCost(2);
        TxtCost[3].text = "" + GameSetup.spellManaCost(3);
        TxtCost[4].text = "" + GameSetup.spellManaCost(4);

        ColorEnough = new Color(1, 1, 1, 1);
        ColorShort = new Color(1, 0, 0, 1);

        Arrow1 = transform.Find("Arrow1").GetComponent<uiWidget>();
        Arrow1.gameObject.SetActive(false);
        Arrow2 = transform.Find("Arrow2").GetComponent<uiWidget>();
        Arrow2.gameObject.SetActive(false);
    }

    public void beginBattle() {
        // Saved level 0 marks a spell as locked; slot 0 has no level check and is always
        // selectable.
        Locked = new bool[5];
        Locked[1] = Game.API.Data.Spell[1] == 0;
        Locked[2] = Game.API.Data.Spell[2] == 0;
        Locked[3] = Game.API.Data.Spell[3] == 0;
        Locked[4] = Game.API.Data.Spell[4] == 0;
        Lock[1].SetActive(Locked[1]);
        Lock[2].SetActive(Locked[2]);
        Lock[3].SetActive(Locked[3]);
        Lock[4].SetActive(Locked[4]);

        // New arrays drop every cooldown flag from the previous battle, and every hourglass
        // overlay is hidden to match.
        Cooling = new bool[5];
        CoolDown[0].SetActive(false);
        CoolDown[1].SetActive(false);
        CoolDown[2].SetActive(false);
        CoolDown[3].SetActive(false);
        CoolDown[4].SetActive(false);

        // clear comes before resetMana, so each battle starts with no selection and with cost
        // colours that match the current mana.
        clear();
        resetMana();
    }

    public void clear() {
        if (Selected > -1) {
            Frames[Selected].sprite = FrameNormal;
            Btns[Selected].localScale = ScaleNormal;
        }
        Selected = -1;
    }

    public void resetMana() {
        // The loop includes SpellCount: with SpellCount 4 it colours slots 0 to 4.
        for (int i = 0; i <= GameSetup.SpellCount; i++) {
            // Red only when the cost exceeds mana: cost 30 with 20 mana is red, and cost 20 with
            // 20 mana stays white, matching checkCost.
            if (GameSetup.spellManaCost(i) > XUI.Mana.Mana) TxtCost[i].color = ColorShort;
            else TxtCost[i].color = ColorEnough;
        }
    }

    void btnSpellX(int i) {
        if (!Active) return;
        // Tapping the selected slot again does nothing; only clear sets Selected back to -1.
        if (Selected == i) return;
        if (Locked[i]) return;

        if (Selected > -1) {
            Frames[Selected].sprite = FrameNormal;
            Btns[Selected].localScale = ScaleNormal;
        }
        Selected = i;
        Frames[Selected].sprite = FrameSelected;
        Btns[Selected].localScale = ScaleSelected;

        // Choosing a spell clears the deploy selection, so a spell and a deploy choice are never
        // selected at the same time.
        XUI.Deploy.clear();
    }

    public void btnSpell0() {
        btnSpellX(0);
    }

    public void btnSpell1() {
        btnSpellX(1);
    }

    public void btnSpell2() {
        btnSpellX(2);
    }

    public void btnSpell3() {
        btnSpellX(3);
    }

    public void btnSpell4() {
        btnSpellX(4);
    }

    /// <summary>
    /// A new effect object is built on each call. The result is null when nothing is selected or
    /// the selected slot is still cooling down.
    /// </summary>
    public fxSpell getSelection() {
        if (Selected == -1) return null;
        if (Cooling[Selected]) return null;
        switch (Selected) {
            case 0:
                return new fxTarget();
            case 1:
                return new fxPoison();
            case 2:
                return new fxDeathFromAbove();
            case 3:
                return new fxStorm();
            case 4:
                return new fxApocalypse();
            default:
                return null;
        }
    }

    public void coolDown() {
        // Duration depends on the slot and its saved level. Selected indexes every array here, so
        // a slot must be selected.
        var coolDownTime = GameSetup.spellCoolDown(Selected, Game.API.Data.Spell[Selected]);

        Cooling[Selected] = true;
        CoolDown[Selected].SetActive(true);
        // Each slot has its own handler because the Clock callback receives only the times; the
        // handler supplies the slot index.
        switch (Selected) {
            case 0:
                Clock.motion(coolDownSome0, coolDownTime);
                break;
            case 1:
                Clock.motion(coolDownSome1, coolDownTime);
                break;
            case 2:
                Clock.motion(coolDownSome2, coolDownTime);
                break;
            case 3:
                Clock.motion(coolDownSome3, coolDownTime);
                break;
            case 4:
                Clock.motion(coolDownSome4, coolDownTime);
                break;
        }
    }

    public void coolDownSomeX(int i, float t, float tt) {
        // The hourglass frame is 39 times the progress, rounded: t 1 of tt 3 gives frame 13, and
        // the frame reaches 39 at the end.
        HourGlass[i].setSprite(Mathf.RoundToInt(39 * t / tt));
        // Once elapsed time reaches the total, the overlay hides and the slot can be cast again.
        if (t >= tt) {
            CoolDown[i].SetActive(false);
            Cooling[i] = false;
        }
    }

    public void coolDownSome0(float t, float tt) {
        coolDownSomeX(0, t, tt);
    }

    public void coolDownSome1(float t, float tt) {
        coolDownSomeX(1, t, tt);
    }

    public void coolDownSome2(float t, float tt) {
        coolDownSomeX(2, t, tt);
    }

    public void coolDownSome3(float t, float tt) {
        coolDownSomeX(3, t, tt);
    }

    public void coolDownSome4(float t, float tt) {
        coolDownSomeX(4, t, tt);
    }

    public bool checkCost() {
        return GameSetup.spellManaCost(Selected) <= XUI.Mana.Mana;
    }

    public void spendCost() {
        // Spending refreshes every cost colour, because the lower mana may turn other slots red.
        XUI.Mana.manaSpent(GameSetup.spellManaCost(Selected));
        resetMana();
    }

    /// <summary>
    /// Both hint arrows start hidden after init. Showing one starts its scale pulse, and hiding
    /// stops the pulse before disabling it.
    /// </summary>
    public void showArrow1() {
        Arrow1.gameObject.SetActive(true);
        Arrow1.flashScale(0.2f, 0.4f);
    }

    public void hideArrow1() {
        Arrow1.stopFlashScale();
        Arrow1.gameObject.SetActive(false);
    }

    public void showArrow2() {
        Arrow2.gameObject.SetActive(true);
        Arrow2.flashScale(0.2f, 0.4f);
    }

    public void hideArrow2() {
        Arrow2.stopFlashScale();
        Arrow2.gameObject.SetActive(false);
    }

}
