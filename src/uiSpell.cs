/*
 * Detail popup for one spell: header, icon, description, level state and three stats, plus the
 * gains at the next level. Level 0 means locked. Stats are then computed as for level 1, so a
 * locked spell still shows its base numbers. Icons are one-based relative to SPELL: spell 1 uses
 * SPELL[0].
 */
using UnityEngine;

public class uiSpell : uiWidget {
    public Sprite[] SPELL;

    Handlers.Simple OutHandler;

    public static void activate(int index, Handlers.Simple outhandler) {
        var inst = Game.UI.activate(Game.UI.SPELL, 0, 0) as uiSpell;
        inst.init(index, outhandler);
    }

    public void init(int index, Handlers.Simple outhandler) {
        OutHandler = outhandler;
        getText("Header/Caption").text = GameSetup.spellName(index);
        getImage("Icon Frame/Icon").sprite = SPELL[index - 1];
        getText("Desc").text = GameSetup.spellDesc(index);
        int level = Game.API.Data.Spell[index];
        if (level == 0) {
            getText("Level").text = Lang.fetch("locked");
            getObj("Locked").SetActive(true);
            getObj("MaxLevel").SetActive(false);
        } else {
            getText("Level").text = Lang.fetchXXX("level", level);
            getObj("Locked").SetActive(false);
            // The max-level badge shows from SpellMaxLevel upward, and the upgrade row below is
            // hidden in that case.
            if (level >= GameSetup.SpellMaxLevel) getObj("MaxLevel").SetActive(true);
            else getObj("MaxLevel").SetActive(false);
        }
        int lev = level;
        if (lev < 1) lev = 1;
        var manaCost = GameSetup.spellManaCost(index);
        getText("Stats/Stat1").text = "" + manaCost;
        var damage = GameSetup.spellDamage(index, lev);
        getText("Stats/Stat2").text = "" + damage;
        // Strikes are duration times strikes per second: for example, 3 and 2 give 6. The same
        // formula at level + 1 gives the strike gain.
        var strikes = GameSetup.spellDuration(index, lev) * GameSetup.spellStrikesPerSec(index);
        getText("Stats/Stat3").text = "" + strikes;

        getText("Stats/Label1").text = Lang.fetch("magic_cost");
        getText("Stats/Label2").text = Lang.fetch("damage_strike");
        getText("Stats/Label3").text = Lang.fetch("number_strike");
        // The upgrade row appears only for unlocked spells below SpellMaxLevel. A gain of zero or
        // less leaves its text empty: damage 10 to 10 shows nothing, while 10 to 14 shows +4.
        if (level > 0 && level < GameSetup.SpellMaxLevel) {
            var nextDamage = GameSetup.spellDamage(index, level + 1);
            var damageGain = nextDamage - damage;
            getText("Upgrade/Up2").text = damageGain > 0 ? "+" + damageGain : string.Empty;
            var nextStrikes = GameSetup.spellDuration(index, level + 1) * GameSetup.spellStrikesPerSec(index);
            var strikesGain = nextStrikes - strikes;
            getText("Upgrade/Up3").text = strikesGain > 0 ? "+" + strikesGain : string.Empty;
            getText("Upgrade/Level").text = Lang.fetchXXX("level", level + 1);
        } else {
            getObj("Upgrade").SetActive(false);
        }

        popIn();
    }

    public void btnClose() {
     popOut(true, OutHandler);
    }
}
