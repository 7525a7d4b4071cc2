using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Battle mana gauge: a value and a bar, capped at GameSetup.totalMana(). Spells and deploys spend
/// it, killed minions refill it, and it regains GameSetup.manaRegen every second of battle.
/// </summary>
public class uiMana : uiWidget {
    public float Mana;

    Text Txt;
    Image Bar;
    uiWidget Arrow;

    public static void boot() {
        XUI.Mana = Game.UI.activate(Game.UI.MANA, 0, 0) as uiMana;
        XUI.Mana.init();
        XUI.Mana.gameObject.SetActive(false);
    }

    public static void activate() {
        XUI.Mana.slideInY(150, 0, 0.5f);
        XUI.Mana.Active = true;
    }

    public static void deactivate() {
        XUI.Mana.slideInY(0, 150, 0.5f);
        XUI.Mana.Active = false;
    }

    void init() {
        Txt = getText("Mana/Txt");
        Bar = getImage("Mana/Bar");
        Arrow = transform.Find("Arrow").GetComponent<uiWidget>();
        Arrow.gameObject.SetActive(false);
    }

    /// <summary>
    /// Starts the one-second regeneration chain. Clock only pulses while the battle is not paused,
    /// and the Clock.clear that opens and closes every battle ends the chain.
    /// </summary>
    public void beginBattle() {
        setMana(GameSetup.startMana(Game.API.Data.Day));
        Clock.evt(regen, 1f);
    }

    void regen() {
        setMana(Mana + GameSetup.manaRegen(Game.API.Data.Day));
        Clock.evt(regen, 1f);
    }

    public void manaSpent(float cost) {
        setMana(Mana - cost);
    }

    public void manaReward(float reward) {
        setMana(Mana + reward);
    }

    public void testSet(float value) {
        setMana(value);
    }

    /// <summary>
    /// Every change goes through here, so the cap, the display and the cost colours of both bars
    /// stay in step.
    /// </summary>
    void setMana(float value) {
        Mana = Mathf.Min(value, GameSetup.totalMana());
        Txt.text = "" + Mana;
        Bar.transform.localScale = new Vector3(Mana / GameSetup.totalMana(), 1, 1);
        XUI.Spells.resetMana();
        XUI.Deploy.resetMana();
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
