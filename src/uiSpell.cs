using UnityEngine;

public class uiSpell : uiWidget {
    public Sprite[] SPELL;

    Handlers.Simple OutHandler;

    /// <summary>
    /// index runs 1 to 4; the SPELL sprite array is zero-based, hence index - 1.
    /// </summary>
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
            if (level >= GameSetup.SpellMaxLevel) getObj("MaxLevel").SetActive(true);
            else getObj("MaxLevel").SetActive(false);
        }
        // A locked spell (level 0) shows its level-1 stats, so players can see what unlocking
        // gives.
        int lev = level;
        if (lev < 1) lev = 1;
        var sp1 = GameSetup.spellManaCost(index);
        getText("Stats/Stat1").text = "" + sp1;
        var sp2 = GameSetup.spellDamage(index, lev);
        getText("Stats/Stat2").text = "" + sp2;
        // Strike count is duration times strikes per second, e.g. 3 s at 2 per second shows 6.
        var sp3 = GameSetup.spellDuration(index, lev) * GameSetup.spellStrikesPerSec(index);
        getText("Stats/Stat3").text = "" + sp3;

        getText("Stats/Label1").text = Lang.fetch("magic_cost");
        getText("Stats/Label2").text = Lang.fetch("damage_strike");
        getText("Stats/Label3").text = Lang.fetch("number_strike");
        // The upgrade preview shows only for unlocked spells below max level; a zero or negative
        // gain leaves the text empty.
        if (level > 0 && level < GameSetup.SpellMaxLevel) {
            var sp4 = GameSetup.spellDamage(index, level + 1);
            var diff1 = sp4 - sp2;
            getText("Upgrade/Up2").text = diff1 > 0 ? "+" + diff1 : string.Empty;
            var sp5 = GameSetup.spellDuration(index, level + 1) * GameSetup.spellStrikesPerSec(index);
            var diff2 = sp5 - sp3;
            getText("Upgrade/Up3").text = diff2 > 0 ? "+" + diff2 : string.Empty;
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
