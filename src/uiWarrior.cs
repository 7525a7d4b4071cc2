/*
 * Fills and shows a detail panel for one warrior type: name, picture, description, level, six
 * stats and, when an upgrade is possible, the gains of the next level. The index is 1-based for
 * GameSetup lookups and the saved level table, while the sprite array is 0-based. Closing shrinks
 * and destroys the panel, then calls the handler given at activation.
 */
using UnityEngine;
using UnityEngine.UI;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class uiWarrior: uiWidget
{
	Handlers.Simple OutHandler;
	public Sprite[] WARRIOR; // 0-based

	/**************************************************************************/
	public static void activate(int index, Handlers.Simple outhandler)
	{
		uiWarrior UI = Game.UI.activate(Game.UI.WARRIOR) as uiWarrior;
		UI.init(index, outhandler);
	}

	/**************************************************************************/
	public void init(int index, Handlers.Simple outhandler)
	{
		OutHandler = outhandler;

		// Header
		getText("Header/Caption").text = GameSetup.warriorName(index);

		// Picture
		getImage("Warrior").sprite = WARRIOR[index-1];
		getImage("Warrior").SetNativeSize();

		// Description
		getText("Desc").text = GameSetup.warriorDesc(index);

		// Get the level
		int level = Game.API.Data.Warrior[index];
		// A saved level of 0 means the warrior is locked.
		if(level == 0)
		{
			getText("Level").text = Lang.fetch("locked");
			getObj("Locked").SetActive(true);
			getObj("MaxLevel").SetActive(false);
		}
		else
		{
			getText("Level").text = Lang.fetchXXX("level",level);
			getObj("Locked").SetActive(false);

			if(level >= GameSetup.WarriorMaxLevel)
				getObj("MaxLevel").SetActive(true);
			else
				getObj("MaxLevel").SetActive(false);
		}

		// Get the stats
		int actual_level = level;
		// Locked warriors show their level-1 stats as a preview.
		if(level == 0) actual_level = 1;
		// Mana cost depends only on the warrior, not on its level.
		float manaCost = GameSetup.warriorManaCost(index);
		float hp = GameSetup.warriorHP(index,actual_level);
		float mda = GameSetup.warriorMeleeDamage(index,actual_level);
		float mga = GameSetup.warriorMagicDamage(index,actual_level);
		float ma = GameSetup.warriorMeleeArmor(index,actual_level);
		float mar = GameSetup.warriorMagicArmor(index,actual_level);

		// Set the stats
		getText("Stats/Stat1").text = ""+manaCost;
		getText("Stats/Stat2").text = ""+hp;
		getText("Stats/Stat3").text = ""+mda;
		getText("Stats/Stat4").text = ""+mga;
		getText("Stats/Stat5").text = ""+ma;
		getText("Stats/Stat6").text = ""+mar;

		// Set the caption
		getText("Stats/Label1").text = Lang.fetch("magic_cost");
		getText("Stats/Label2").text = Lang.fetch("health_points");
		getText("Stats/Label3").text = Lang.fetch("melee_damage");
		getText("Stats/Label4").text = Lang.fetch("magic_damage");
		getText("Stats/Label5").text = Lang.fetch("melee_armor");
		getText("Stats/Label6").text = Lang.fetch("magic_armor");

		// Upgrade stats
		if(level == 0 || level >= GameSetup.WarriorMaxLevel)
		{
			// Locked warriors and those at WarriorMaxLevel get no upgrade row.
			getObj("Upgrade").SetActive(false);
		}
		else
		{
			// Upgrade
			getObj("Upgrade").SetActive(true);
			getText("Upgrade/Up").text = Lang.fetchXXX("level",level+1);

			float hp2 = GameSetup.warriorHP(index,level+1);
			float mda2 = GameSetup.warriorMeleeDamage(index,level+1);
			float mga2 = GameSetup.warriorMagicDamage(index,level+1);
			float ma2 = GameSetup.warriorMeleeArmor(index,level+1);
			float mar2 = GameSetup.warriorMagicArmor(index,level+1);

			// Upgrade stats
			float deltaHP = hp2 - hp;
			float deltaMDA = mda2 - mda;
			float deltaMGA = mga2 - mga;
			float deltaMA = ma2 - ma;
			float deltaMAR = mar2 - mar;

			// Set the stats
			getText("Upgrade/Up1").text = "";
			// Only positive gains are shown; a zero or negative delta leaves the slot empty.
			getText("Upgrade/Up2").text = deltaHP > 0 ? "+"+deltaHP : "";
			getText("Upgrade/Up3").text = deltaMDA > 0 ? "+"+deltaMDA : "";
			getText("Upgrade/Up4").text = deltaMGA > 0 ? "+"+deltaMGA : "";
			getText("Upgrade/Up5").text = deltaMA > 0 ? "+"+deltaMA : "";
			getText("Upgrade/Up6").text = deltaMAR > 0 ? "+"+deltaMAR : "";
		}

		// The panel is shown only after every field is filled.
		popIn();
	}

	/**************************************************************************/
	public void btnClose()
	{
		// OutHandler runs when the shrink animation finishes, just before the panel is destroyed.
		popOut(true,OutHandler);
	}
}
