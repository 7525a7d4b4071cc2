/*
 * Shows a stats panel for one or more newly met enemies, stepping through the given indices with
 * Next. Close appears on the last one and hands control to the caller's handler. Each enemy shown
 * is marked as seen and saved.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class uiBeast : uiWidget {

	/// <summary>
	/// Indexed by enemy index, so it needs a sprite for every index passed in.
	/// </summary>
	public Sprite[] Minions;

	Text Name;
	Text Desc;
	Image Icon;
	GameObject Next;
	GameObject Close;
	Text Stat1;
	Text Stat2;
	Text Stat3;
	Text Stat4;
	Text Stat5;
	List<int> Indices;
	int Index;
	Handlers.Simple OutHandler;

	/// <summary>
	/// Builds a new panel on each call. indices must hold at least one entry, because reset reads
	/// Indices[0] straight away.
	/// </summary>
	public static void activate (List<int> indices, Handlers.Simple outhandler) {
		uiBeast UI = Game.UI.activate(Game.UI.BEAST) as uiBeast;
		UI.init(indices, outhandler);
	}

	private void init (List<int> indices, Handlers.Simple outhandler) {
		OutHandler = outhandler;
		Name = getText("Info/Name");
		Desc = getText("Info/Desc");
		Stat1 = getText("Info/Stats/Stat1");
		Stat2 = getText("Info/Stats/Stat2");
		Stat3 = getText("Info/Stats/Stat3");
		Stat4 = getText("Info/Stats/Stat4");
		Stat5 = getText("Info/Stats/Stat5");
		Icon = getImage("Icon");
		Next = getObj("Next");
		Close = getObj("Close");
		Indices = indices;
		Index = 0;
		reset();
		popIn();
	}

	private void reset() {
		int ind = Indices[Index];
		Name.text = GameSetup.minionName(ind);
		Desc.text = GameSetup.minionDesc(ind);
		Stat1.text = "" + GameSetup.minionHP(ind);
		Stat2.text = "" + GameSetup.minionMeleeDamage(ind);
		Stat3.text = "" + GameSetup.minionMagicDamage(ind);
		Stat4.text = "" + GameSetup.minionMeleeArmor(ind);
		Stat5.text = "" + GameSetup.minionMagicArmor(ind);
		Icon.sprite = Minions[ind];
		Icon.SetNativeSize();
		// Exactly one of Next and Close shows. With three indices, positions 0 and 1 show Next and
		// position 2 shows Close.
		Next.SetActive(Index < Indices.Count - 1);
		Close.SetActive(Index >= Indices.Count - 1);
		getText("Header/Caption").text = Lang.fetch("new_enemy");
		getText("Info/Stats/Label1").text = Lang.fetch("health_points");
		getText("Info/Stats/Label2").text = Lang.fetch("melee_damage");
		getText("Info/Stats/Label3").text = Lang.fetch("magic_damage");
		getText("Info/Stats/Label4").text = Lang.fetch("melee_armor");
		getText("Info/Stats/Label5").text = Lang.fetch("magic_armor");
		// Marks the enemy seen and writes the save on every refresh, including repeat visits to
		// the same entry.
		Game.API.Data.Seen[ind] = true;
		Game.API.save();
	}

	public void btnNext () {
		if (!Active) return;
		Index++;
		// Clamped so that extra taps stay on the last entry.
		if (Index > Indices.Count-1) Index = Indices.Count-1;
		reset();
	}

	public void btnClose () {
		popOut(true, OutHandler);
	}
	
}
