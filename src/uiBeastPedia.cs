/*
 * Browses enemy stats one at a time, starting at index 1 and cycling with Next and Prev. The stat
 * labels are filled once in init, and reset swaps in the current enemy's name, description, stats
 * and sprite. Closing pops the panel out and calls the handler given to activate.
 */
using UnityEngine;
using UnityEngine.UI;

public class uiBeastPedia : uiWidget {

	/// <summary>
	/// Read at indices 1 to 18, so it needs at least 19 sprites; slot 0 is never shown.
	/// </summary>
	public Sprite[] Minions;

	Text Name;
	Text Desc;
	Image Icon;
	Text Stat1;
	Text Stat2;
	Text Stat3;
	Text Stat4;
	Text Stat5;
	int Index;
	Handlers.Simple OutHandler;

	public static void activate (Handlers.Simple outhandler) {
		uiBeastPedia UI = Game.UI.activate(Game.UI.BEASTPEDIA) as uiBeastPedia;
		UI.init(outhandler);
	}

	private void init (Handlers.Simple outhandler) {
		OutHandler = outhandler;
		Name = getText("Info/Name");
		Desc = getText("Info/Desc");
		Stat1 = getText("Info/Stats/Stat1");
		Stat2 = getText("Info/Stats/Stat2");
		Stat3 = getText("Info/Stats/Stat3");
		Stat4 = getText("Info/Stats/Stat4");
		Stat5 = getText("Info/Stats/Stat5");
		Icon = getImage("Minion/Icon");
		getText("Header/Caption").text = Lang.fetch("monsters");
		getText("Info/Stats/Label1").text = Lang.fetch("health_points");
		getText("Info/Stats/Label2").text = Lang.fetch("melee_damage");
		getText("Info/Stats/Label3").text = Lang.fetch("magic_damage");
		getText("Info/Stats/Label4").text = Lang.fetch("melee_armor");
		getText("Info/Stats/Label5").text = Lang.fetch("magic_armor");
		Index = 1;
		reset();
		popIn();
	}

	private void reset() {
		Name.text = GameSetup.minionName(Index);
		Desc.text = GameSetup.minionDesc(Index);
		Stat1.text = "" + GameSetup.minionHP(Index);
		Stat2.text = "" + GameSetup.minionMeleeDamage(Index);
		Stat3.text = "" + GameSetup.minionMagicDamage(Index);
		Stat4.text = "" + GameSetup.minionMeleeArmor(Index);
		Stat5.text = "" + GameSetup.minionMagicArmor(Index);
		Icon.sprite = Minions[Index];
		Icon.SetNativeSize();
	}

	public void btnNext () {
		if (!Active) return;
		Index++;
		// Wraps from 18 back to 1, so index 0 is skipped in both directions.
		if (Index > 18) Index = 1;
		reset();
	}

	public void btnPrev () {
		if (!Active) return;
		Index--;
		// Stepping back from 1 wraps around to 18.
		if (Index < 1) Index = 18;
		reset();
	}

	public void btnClose () {
		popOut(true, OutHandler);
	}
	
}
