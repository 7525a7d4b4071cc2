/*
 * Runs the upgrades screen, where the player spends gold on castle, wizard, warrior, spell and
 * rune purchases across four tabs. The static activate opens the widget through Game.UI and calls
 * init. init caches every label, image and button object by hierarchy path, fills in localized
 * captions, shows the treasury, pops the widget in and selects the castle tab. Each tab method
 * swaps the tab sprites, shows one panel and calls that panel's reset method, which rebuilds it
 * from the shared PlayerData. Buy handlers pass through spendGold, raise the matching level or
 * count in Data, save, play a sound and rerun the same reset method so costs and colors reflect
 * the new gold.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class uiUpgrades : uiWidget {

	/// <summary>
	/// Player state read by every reset method and changed by every buy handler. It is assigned in
	/// init from Game.API.Data, so it is null until init has run.
	/// </summary>
	private PlayerData Data;

	/// <summary>
	/// Sprites swapped onto the four tab images, so that after any tab method only the chosen tab
	/// shows TabSelected.
	/// </summary>
	public Sprite TabNormal;
	public Sprite TabSelected;
	/// <summary>
	/// Panel roots toggled by the tab methods; each tab method leaves exactly one of the four
	/// active.
	/// </summary>
	public GameObject Castle;
	public GameObject Warriors;
	public GameObject Spells;
	public GameObject Runes;
	/// <summary>
	/// Reward prompt on the runes tab. resetRunes shows it only for non-premium players when
	/// uiReward.rewardAllowed() is true, and watchVideo hides it.
	/// </summary>
	public GameObject GetReward;

	/// <summary>
	/// Callback received by activate and handed to popOut when the screen is closed.
	/// </summary>
	private Handlers.Simple OutHandler;
	private Image TabCastle;
	private Image TabWarriors;
	private Image TabSpells;
	private Image TabRunes;
	/// <summary>
	/// Cost text colors: black when the cost is at most Data.Gold, red when it exceeds it. A cost
	/// exactly equal to the gold stays black, matching spendGold, which allows that purchase.
	/// </summary>
	private Color ColorEnough;
	private Color ColorShort;
	/// <summary>
	/// 1-based row index of the last info button pressed. It is read by popWarrior or popSpell when
	/// they open the detail widget.
	/// </summary>
	private int Selected;

	/// <summary>
	/// Gold label, refreshed by resetTreasury after init and after every successful spendGold.
	/// </summary>
	private Text Treasury;

	// --------------- //
	// CASTLE/WIZARDS

	// castle parameters
	private Text CastleCaption1;
	private Text CastleWhat1;
	private Text CastleCost1;
	private GameObject CastleMax1;
	private Image CastleSprite1;
	private GameObject CastleBuy1;

	// wizard level labels
	private Text WizardLevel1;
	private Text WizardLevel2;
	private Text WizardLevel3;

	// wizard row texts
	private Text WizardUpgrade1;
	private Text WizardUpgrade2;
	private Text WizardUpgrade3;
	private Text WizardWhat1;
	private Text WizardWhat2;
	private Text WizardWhat3;
	private Text WizardCost1;
	private Text WizardCost2;
	private Text WizardCost3;
	private GameObject WizardMax1;
	private GameObject WizardMax2;
	private GameObject WizardMax3;
	private GameObject WizardBuy1;
	private GameObject WizardBuy2;
	private GameObject WizardBuy3;

	// --------------- //
	// WARRIORS

	// warrior row data
	private Text[] WarriorLevel;
	private Text[] WarriorUp;
	private GameObject[] WarriorLock;
	private Text[] WarriorCost;
	private GameObject[] WarriorBuy;
	private GameObject[] WarriorMax;
	private Image[] WarriorIcon;

	// --------------- //
	// SPELLS

	// spell rows data
	private Text[] SpellCaption;
	private Text[] SpellLevel;
	private Text[] SpellDesc;
	private Text[] SpellUp;
	private Text[] SpellCost;
	private GameObject[] SpellLock;
	private GameObject[] SpellMax;
	private GameObject[] SpellBuy;
	private Image[] SpellIcon;

	// --------------- //
	// RUNES

	// rune labels
	private Text[] RuneCost;
	private Text[] RuneQty;

	// ======================================================================= //

	// popOpen Handler
	public static void activate(Handlers.Simple outhandler) {
		// The widget returned for UPGRADES is cast to uiUpgrades. init must run before any other
		// member is used, because it sets Data and every cached reference.
		uiUpgrades ui = Game.UI.activate(Game.UI.UPGRADES, 0f, 0f, -1) as uiUpgrades;
		ui.init(outhandler);
	}

	private void init(Handlers.Simple outhandler) {
		OutHandler = outhandler;
		// Data must be set first, since resetTreasury and the tab reset methods at the end of init
		// read it.
		Data = Game.API.Data;

		// --------------- //
		// POPULATE UI

		// grab images from tabs
		TabCastle = transform.Find("Tab Castle").gameObject.GetComponent<Image>();
		TabWarriors = transform.Find("Tab Warriors").gameObject.GetComponent<Image>();
		TabSpells = transform.Find("Tab Spells").gameObject.GetComponent<Image>();
		TabRunes = transform.Find("Tab Runes").gameObject.GetComponent<Image>();

		// cache affordable and unaffordable cost colors
		ColorEnough = new Color(0f, 0f, 0f, 1f);
		ColorShort = new Color(1f, 0f, 0f, 1f);




		// --------------- //
		// DEFINE UI VARIABLES

		// panel - castle/wizards
		CastleCaption1 = getText("Castle/Castle1/Caption");
		CastleWhat1 = getText("Castle/Castle1/What");
		CastleCost1 = getText("Castle/Castle1/Buy/Cost");
		CastleMax1 = transform.Find("Castle/Castle1/MaxLevel").gameObject;
		CastleBuy1 = transform.Find("Castle/Castle1/Buy").gameObject;
		CastleSprite1 = getImage("Castle/Castle1/Mask/Sprite");
		WizardLevel1 = getText("Castle/Wizard1/Level");
		WizardLevel2 = getText("Castle/Wizard2/Level");
		WizardLevel3 = getText("Castle/Wizard3/Level");
		WizardUpgrade1 = getText("Castle/Wizard1/Upgrade");
		WizardUpgrade2 = getText("Castle/Wizard2/Upgrade");
		WizardUpgrade3 = getText("Castle/Wizard3/Upgrade");
		WizardWhat1 = getText("Castle/Wizard1/What");
		WizardWhat2 = getText("Castle/Wizard2/What");
		WizardWhat3 = getText("Castle/Wizard3/What");
		WizardCost1 = getText("Castle/Wizard1/Buy/Cost");
		WizardCost2 = getText("Castle/Wizard2/Buy/Cost");
		WizardCost3 = getText("Castle/Wizard3/Buy/Cost");
		WizardMax1 = transform.Find("Castle/Wizard1/MaxLevel").gameObject;
		WizardMax2 = transform.Find("Castle/Wizard2/MaxLevel").gameObject;
		WizardMax3 = transform.Find("Castle/Wizard3/MaxLevel").gameObject;
		WizardBuy1 = transform.Find("Castle/Wizard1/Buy").gameObject;
		WizardBuy2 = transform.Find("Castle/Wizard2/Buy").gameObject;
		WizardBuy3 = transform.Find("Castle/Wizard3/Buy").gameObject;

		// panel - warriors
		getText("Warriors/Warrior1/Caption").text = GameSetup.warriorName(1);
		getText("Warriors/Warrior2/Caption").text = GameSetup.warriorName(2);
		getText("Warriors/Warrior3/Caption").text = GameSetup.warriorName(3);
		getText("Warriors/Warrior4/Caption").text = GameSetup.warriorName(4);
		getText("Warriors/Warrior5/Caption").text = GameSetup.warriorName(5);
		WarriorLevel = new Text[6];
		WarriorLevel[1] = getText("Warriors/Warrior1/Level");
		WarriorLevel[2] = getText("Warriors/Warrior2/Level");
		WarriorLevel[3] = getText("Warriors/Warrior3/Level");
		WarriorLevel[4] = getText("Warriors/Warrior4/Level");
		WarriorLevel[5] = getText("Warriors/Warrior5/Level");
		WarriorUp = new Text[6];
		WarriorUp[1] = getText("Warriors/Warrior1/Upgrade");
		WarriorUp[2] = getText("Warriors/Warrior2/Upgrade");
		WarriorUp[3] = getText("Warriors/Warrior3/Upgrade");
		WarriorUp[4] = getText("Warriors/Warrior4/Upgrade");
		WarriorUp[5] = getText("Warriors/Warrior5/Upgrade");
		WarriorLock = new GameObject[6];
		WarriorLock[1] = transform.Find("Warriors/Warrior1/Locked").gameObject;
		WarriorLock[2] = transform.Find("Warriors/Warrior2/Locked").gameObject;
		WarriorLock[3] = transform.Find("Warriors/Warrior3/Locked").gameObject;
		WarriorLock[4] = transform.Find("Warriors/Warrior4/Locked").gameObject;
		WarriorLock[5] = transform.Find("Warriors/Warrior5/Locked").gameObject;
		WarriorCost = new Text[6];
		WarriorCost[1] = getText("Warriors/Warrior1/Buy/Cost");
		WarriorCost[2] = getText("Warriors/Warrior2/Buy/Cost");
		WarriorCost[3] = getText("Warriors/Warrior3/Buy/Cost");
		WarriorCost[4] = getText("Warriors/Warrior4/Buy/Cost");
		WarriorCost[5] = getText("Warriors/Warrior5/Buy/Cost");
		WarriorBuy = new GameObject[6];
		WarriorBuy[1] = transform.Find("Warriors/Warrior1/Buy").gameObject;
		WarriorBuy[2] = transform.Find("Warriors/Warrior2/Buy").gameObject;
		WarriorBuy[3] = transform.Find("Warriors/Warrior3/Buy").gameObject;
		WarriorBuy[4] = transform.Find("Warriors/Warrior4/Buy").gameObject;
		WarriorBuy[5] = transform.Find("Warriors/Warrior5/Buy").gameObject;
		WarriorMax = new GameObject[6];
		WarriorMax[1] = transform.Find("Warriors/Warrior1/MaxLevel").gameObject;
		WarriorMax[2] = transform.Find("Warriors/Warrior2/MaxLevel").gameObject;
		WarriorMax[3] = transform.Find("Warriors/Warrior3/MaxLevel").gameObject;
		WarriorMax[4] = transform.Find("Warriors/Warrior4/MaxLevel").gameObject;
		WarriorMax[5] = transform.Find("Warriors/Warrior5/MaxLevel").gameObject;
		WarriorIcon = new Image[6];
		WarriorIcon[1] = getImage("Warriors/Warrior1/Frame/Icon");
		WarriorIcon[2] = getImage("Warriors/Warrior2/Frame/Icon");
		WarriorIcon[3] = getImage("Warriors/Warrior3/Frame/Icon");
		WarriorIcon[4] = getImage("Warriors/Warrior4/Frame/Icon");
		WarriorIcon[5] = getImage("Warriors/Warrior5/Frame/Icon");

		// panel - spells
		SpellCaption = new Text[6];
		SpellCaption[1] = getText("Spells/Spell1/Caption");
		SpellCaption[2] = getText("Spells/Spell2/Caption");
		SpellCaption[3] = getText("Spells/Spell3/Caption");
		SpellCaption[4] = getText("Spells/Spell4/Caption");
		SpellLevel = new Text[6];
		SpellLevel[1] = getText("Spells/Spell1/Level");
		SpellLevel[2] = getText("Spells/Spell2/Level");
		SpellLevel[3] = getText("Spells/Spell3/Level");
		SpellLevel[4] = getText("Spells/Spell4/Level");
		SpellDesc = new Text[6];
		SpellDesc[1] = getText("Spells/Spell1/Desc");
		SpellDesc[2] = getText("Spells/Spell2/Desc");
		SpellDesc[3] = getText("Spells/Spell3/Desc");
		SpellDesc[4] = getText("Spells/Spell4/Desc");
		SpellUp = new Text[6];
		SpellUp[1] = getText("Spells/Spell1/Up");
		SpellUp[2] = getText("Spells/Spell2/Up");
		SpellUp[3] = getText("Spells/Spell3/Up");
		SpellUp[4] = getText("Spells/Spell4/Up");
		SpellCost = new Text[6];
		SpellCost[1] = getText("Spells/Spell1/Buy/Cost");
		SpellCost[2] = getText("Spells/Spell2/Buy/Cost");
		SpellCost[3] = getText("Spells/Spell3/Buy/Cost");
		SpellCost[4] = getText("Spells/Spell4/Buy/Cost");
		SpellMax = new GameObject[6];
		SpellMax[1] = transform.Find("Spells/Spell1/MaxLevel").gameObject;
		SpellMax[2] = transform.Find("Spells/Spell2/MaxLevel").gameObject;
		SpellMax[3] = transform.Find("Spells/Spell3/MaxLevel").gameObject;
		SpellMax[4] = transform.Find("Spells/Spell4/MaxLevel").gameObject;
		SpellLock = new GameObject[6];
		SpellLock[1] = transform.Find("Spells/Spell1/Locked").gameObject;
		SpellLock[2] = transform.Find("Spells/Spell2/Locked").gameObject;
		SpellLock[3] = transform.Find("Spells/Spell3/Locked").gameObject;
		SpellLock[4] = transform.Find("Spells/Spell4/Locked").gameObject;
		SpellBuy = new GameObject[6];
		SpellBuy[1] = transform.Find("Spells/Spell1/Buy").gameObject;
		SpellBuy[2] = transform.Find("Spells/Spell2/Buy").gameObject;
		SpellBuy[3] = transform.Find("Spells/Spell3/Buy").gameObject;
		SpellBuy[4] = transform.Find("Spells/Spell4/Buy").gameObject;
		SpellIcon = new Image[6];
		SpellIcon[1] = getImage("Spells/Spell1/Frame/Icon");
		SpellIcon[2] = getImage("Spells/Spell2/Frame/Icon");
		SpellIcon[3] = getImage("Spells/Spell3/Frame/Icon");
		SpellIcon[4] = getImage("Spells/Spell4/Frame/Icon");

		// panel - runes
		RuneCost = new Text[4];
		RuneCost[1] = getText("Runes/Death/Buy/Cost");
		RuneCost[2] = getText("Runes/Restoration/Buy/Cost");
		RuneCost[3] = getText("Runes/Repair/Buy/Cost");
		RuneQty = new Text[4];
		RuneQty[1] = getText("Runes/Death/Qty");
		RuneQty[2] = getText("Runes/Restoration/Qty");
		RuneQty[3] = getText("Runes/Repair/Qty");

		// LANGUAGE

		// define rune descrptions
		getText("Runes/Death/What").text = GameSetup.runeDesc(1);
		getText("Runes/Restoration/What").text = GameSetup.runeDesc(2);
		getText("Runes/Repair/What").text = GameSetup.runeDesc(3);

		// rune names
		getText("Runes/Death/Caption").text = Lang.fetch("name_rune1");
		getText("Runes/Restoration/Caption").text = Lang.fetch("name_rune2");
		getText("Runes/Repair/Caption").text = Lang.fetch("name_rune3");

		// reward popup
		getText("Runes/Warning/Text").text = Lang.fetch("each_rune");
		getText("Runes/GetReward/Line1").text = Lang.fetch("watch_video");
		getText("Runes/GetReward/Line2").text = Lang.fetch("earn_runes");
		getText("Runes/GetReward/Free").text = Lang.fetch("free");


		// reset values
		Treasury = getText("Treasury/Text");
		// Shows the starting gold. After this, only spendGold refreshes the label, after each
		// successful purchase.
		resetTreasury();

		// common
		getText("Header/Caption").text = Lang.fetch("upgrades");
		getText("Tab Castle/Text").text = Lang.fetch("castle");
		getText("Tab Warriors/Text").text = Lang.fetch("warriors");
		getText("Tab Spells/Text").text = Lang.fetch("spells");
		getText("Tab Runes/Text").text = Lang.fetch("runes");

		// castle
		getText("Castle/HeaderWizard/Text").text = Lang.fetch("wizards");
		getText("Castle/Wizard1/Caption").text = Lang.fetch("attack_damage");
		getText("Castle/Wizard2/Caption").text = Lang.fetch("area_effect");
		getText("Castle/Wizard3/Caption").text = Lang.fetch("attack_rate");

		// ---

		// popin
		popIn();

		// reset
		tabCastle();
	}

	// --------------------- //
	// TAB BUTTONS

	// show Castle/Wizards tab
	public void tabCastle() {
		// Called from init and by the tab button. The Active guard ignores the call whenever
		// Active is false. Each call redraws the panel from Data, so switching tabs also refreshes
		// costs against current gold.
		if (!Active) return;
		TabCastle.sprite = TabSelected;
		TabWarriors.sprite = TabNormal;
		TabSpells.sprite = TabNormal;
		TabRunes.sprite = TabNormal;
		Castle.SetActive(true);
		Warriors.SetActive(false);
		Spells.SetActive(false);
		Runes.SetActive(false);
		resetCastle();
	}

	// show Warriors tab
	public void tabWarriors() {
		// Same pattern as tabCastle, for the warriors panel and resetWarriors.
		if (!Active) return;
		TabCastle.sprite = TabNormal;
		TabWarriors.sprite = TabSelected;
		TabSpells.sprite = TabNormal;
		TabRunes.sprite = TabNormal;
		Castle.SetActive(false);
		Warriors.SetActive(true);
		Spells.SetActive(false);
		Runes.SetActive(false);
		resetWarriors();
	}

	// show Spells tab
	public void tabSpells() {
		// Same pattern as tabCastle, for the spells panel and resetSpells.
		if (!Active) return;
		TabCastle.sprite = TabNormal;
		TabWarriors.sprite = TabNormal;
		TabSpells.sprite = TabSelected;
		TabRunes.sprite = TabNormal;
		Castle.SetActive(false);
		Warriors.SetActive(false);
		Spells.SetActive(true);
		Runes.SetActive(false);
		resetSpells();
	}

	// show Runes tab
	public void tabRunes() {
		// Same pattern as tabCastle, for the runes panel and resetRunes.
		if (!Active) return;
		TabCastle.sprite = TabNormal;
		TabWarriors.sprite = TabNormal;
		TabSpells.sprite = TabNormal;
		TabRunes.sprite = TabSelected;
		Castle.SetActive(false);
		Warriors.SetActive(false);
		Spells.SetActive(false);
		Runes.SetActive(true);
		resetRunes();
	}

	// --------------------- //
	// RESET CONTENT

	// reset castle/wizard panel
	private void resetCastle() {
		// Castle and wizards cap at their max level. At the cap the Buy button is hidden, so btnBuy*
		// cannot go past it from this screen.
		int cost;

		// upgrade castle
		if (Data.Castle >= GameSetup.CastleMaxLevel) {
			// At the cap the caption shows the current level rather than the next one. The cost
			// label is left unchanged, since it is hidden along with the Buy button.
			CastleCaption1.text = Lang.fetchXXX("level", Data.Castle);
			CastleWhat1.text = string.Empty;
			CastleMax1.SetActive(true);
			CastleBuy1.SetActive(false);
		}
		else {
			CastleCaption1.text = Lang.fetchXXX("upgrade_to_Level", Data.Castle+1);
			// The gain shown is the HP difference between the two levels. For example, castleHP of
			// 500 now and 600 next gives "+100 " followed by the localized word.
			int before = GameSetup.castleHP(Data.Castle);
			int after = GameSetup.castleHP(Data.Castle+1);
			CastleWhat1.text = string.Concat("+",after - before," ",Lang.fetch("health_points"));
			CastleMax1.SetActive(false);
			CastleBuy1.SetActive(true);

			// The price is that of the level being bought, Data.Castle+1. btnBuyCastle1 charges
			// the same value.
			cost = GameSetup.castleUpCost(Data.Castle+1);
			CastleCost1.text = Numbers.format(cost);
			if (cost > Data.Gold) CastleCost1.color = ColorShort;
			else CastleCost1.color = ColorEnough;
		}

		// reset castle image
		Game.Castle.loadProfile();
		CastleSprite1.sprite = Game.Castle.Current;
		CastleSprite1.SetNativeSize();



		// upgrade wizard 1
		if (Data.Wizard1 >= GameSetup.WizardMaxLevel) {
			WizardMax1.SetActive(true);
			WizardUpgrade1.text = string.Empty;
			WizardWhat1.text = string.Empty;
			WizardBuy1.SetActive(false);
		}
		else {
			WizardMax1.SetActive(false);
			WizardUpgrade1.text = Lang.fetchXXX("upgrade_to_Level", Data.Wizard1+1);
			float before = GameSetup.wizardDamage(Data.Wizard1);
			float after = GameSetup.wizardDamage(Data.Wizard1+1);
			// The percent is relative to the current level. Damage of 10 rising to 12 gives
			// 100*2/10 = +20%, which Mathf.RoundToInt rounds to a whole number. If before were 0
			// the division would not give a finite value.
			WizardWhat1.text = "+"+Mathf.RoundToInt((100f*(after-before)/before))+"%";
			WizardBuy1.SetActive(true);

			cost = GameSetup.wizardUpCost(1,Data.Wizard1+1);
			WizardCost1.text = Numbers.format(cost);
			if (cost > Data.Gold) WizardCost1.color = ColorShort;
			else WizardCost1.color = ColorEnough;
		}

		// reset wizard 1
		WizardLevel1.text = Lang.fetchXXX("level", Data.Wizard1);


		// upgrade wizard 2
		if (Data.Wizard2 >= GameSetup.WizardMaxLevel) {
			WizardMax2.SetActive(true);
			WizardUpgrade2.text = string.Empty;
			WizardWhat2.text = string.Empty;
			WizardBuy2.SetActive(false);
		}
		else {
			WizardMax2.SetActive(false);
			WizardUpgrade2.text = Lang.fetchXXX("upgrade_to_Level", Data.Wizard2+1);
			float before = GameSetup.wizardSplashRadius(Data.Wizard2);
			float after = GameSetup.wizardSplashRadius(Data.Wizard2+1);
			// The same percent formula is applied to splash radius: radius 2 rising to 2.5 gives
			// +25%.
			WizardWhat2.text = "+"+Mathf.RoundToInt((100f*(after-before)/before))+"%";
			WizardBuy2.SetActive(true);

			cost = GameSetup.wizardUpCost(2,Data.Wizard2+1);
			WizardCost2.text = Numbers.format(cost);
			if (cost > Data.Gold) WizardCost2.color = ColorShort;
			else WizardCost2.color = ColorEnough;
		}

		// reset wizard 2
		WizardLevel2.text = Lang.fetchXXX("level", Data.Wizard2);


		// upgrade wizard 3
		if (Data.Wizard3 >= GameSetup.WizardMaxLevel) {
			WizardMax3.SetActive(true);
			WizardUpgrade3.text = string.Empty;
			WizardWhat3.text = string.Empty;
			WizardBuy3.SetActive(false);
		}
		else {
			WizardMax3.SetActive(false);
			WizardUpgrade3.text = Lang.fetchXXX("upgrade_to_Level", Data.Wizard3+1);
			// wizardAttackFreq is the time between attacks, so 1/freq is the attack rate and the
			// percent is its gain: 5 s -> 4.5 s gives "+11%".
			float before = 1f/GameSetup.wizardAttackFreq(Data.Wizard3);
			float after = 1f/GameSetup.wizardAttackFreq(Data.Wizard3+1);
			WizardWhat3.text = "+"+Mathf.RoundToInt((100f*(after-before)/before))+"%";
			WizardBuy3.SetActive(true);

			// The first argument of wizardUpCost selects the wizard row (1 damage, 2 area, 3
			// rate). Each btnBuyWizard handler passes its own row number.
			cost = GameSetup.wizardUpCost(3,Data.Wizard3+1);
			WizardCost3.text = Numbers.format(cost);
			if (cost > Data.Gold) WizardCost3.color = ColorShort;
			else WizardCost3.color = ColorEnough;
		}

		// reset wizard 3
		WizardLevel3.text = Lang.fetchXXX("level", Data.Wizard3);
	}

	// reset warriors panel
	private void resetWarriors() {
		int cost;
		for (int i=1; i<=5; i++) {
			// The next level's cost is computed for every row. For a locked row this is the level
			// 0+1 price, shown as the unlock cost. For a maxed row the label is filled but its Buy
			// button is hidden below.
			cost = GameSetup.warriorUpCost(i,Data.Warrior[i]+1);
			WarriorCost[i].text = Numbers.format(cost);
			if (cost > Data.Gold) WarriorCost[i].color = ColorShort;
			else WarriorCost[i].color = ColorEnough;

			// not purchased
			if (Data.Warrior[i] == 0) {
				WarriorLock[i].SetActive(true);
				WarriorLevel[i].text = Lang.fetch("locked");
				WarriorUp[i].text = Lang.fetch("unlock_troop");
				WarriorMax[i].SetActive(false);
				WarriorIcon[i].color = new Color(1f,1f,1f,0.5f);
			}
			// unlocked or maxed out
			else {
				// An owned row is either capped, with Buy hidden and the max marker shown, or
				// upgradable to level+1. In both cases the lock is removed and the icon is fully
				// opaque.
				if (Data.Warrior[i] >= GameSetup.WarriorMaxLevel) {
					WarriorMax[i].SetActive(true);
					WarriorUp[i].text = string.Empty;
					WarriorBuy[i].SetActive(false);
				}
				else {
					WarriorMax[i].SetActive(false);
					WarriorUp[i].text = Lang.fetchXXX("upgrade_to_Level", Data.Warrior[i]+1);
					WarriorBuy[i].SetActive(true);
				}
				WarriorLock[i].SetActive(false);
				WarriorLevel[i].text = Lang.fetchXXX("level", Data.Warrior[i]);
				WarriorIcon[i].color = new Color(1f,1f,1f,1f);
			}
		}
	}

	// reset spells panel
	private void resetSpells() {
		int cost;
		// Runs 1 to GameSetup.SpellCount, unlike the warrior loop's fixed 5. The row layout
		// otherwise mirrors resetWarriors, with a 0.3 alpha icon for locked spells.
		for (int i=1; i<=GameSetup.SpellCount; i++) {
			cost = GameSetup.spellUpCost(i,Data.Spell[i]+1);
			SpellCost[i].text = Numbers.format(cost);
			if (cost > Data.Gold) SpellCost[i].color = ColorShort;
			else SpellCost[i].color = ColorEnough;

			// The name and description come from GameSetup on every reset, so they follow the
			// current language without a separate step.
			SpellCaption[i].text = GameSetup.spellName(i);
			SpellDesc[i].text = GameSetup.spellDesc(i);

			// not purchased
			if (Data.Spell[i] == 0) {
				SpellLock[i].SetActive(true);
				SpellLevel[i].text = Lang.fetch("locked");
				SpellUp[i].text = Lang.fetch("unlock_spell");
				SpellMax[i].SetActive(false);
				SpellIcon[i].color = new Color(1f,1f,1f,0.3f);
			}
			// unlocked or maxed out
			else {
				if (Data.Spell[i] >= GameSetup.SpellMaxLevel) {
					SpellMax[i].SetActive(true);
					SpellUp[i].text = string.Empty;
					SpellBuy[i].SetActive(false);
				}
				else {
					SpellMax[i].SetActive(false);
					SpellUp[i].text = Lang.fetchXXX("upgrade_to_Level", Data.Spell[i]+1);
					SpellBuy[i].SetActive(true);
				}
				SpellLock[i].SetActive(false);
				SpellLevel[i].text = Lang.fetchXXX("level", Data.Spell[i]);
				SpellIcon[i].color = new Color(1f,1f,1f,1f);
			}
		}
	}

	// reset runes panel
	private void resetRunes() {
		// One price covers all three runes, so each row compares the same cost against Data.Gold.
		int cost = GameSetup.runeCost();

		RuneCost[1].text = Numbers.format(cost);
		if (cost > Data.Gold) RuneCost[1].color = ColorShort;
		else RuneCost[1].color = ColorEnough;
		// Premium players see "Unlimited" instead of their count, and the Buy buttons below are
		// hidden for them.
		RuneQty[1].text = Game.API.Data.Premium ? "Unlimited" : "x"+Numbers.format(Data.Runes[1]);

		RuneCost[2].text = Numbers.format(cost);
		if (cost > Data.Gold) RuneCost[2].color = ColorShort;
		else RuneCost[2].color = ColorEnough;
		RuneQty[2].text = Game.API.Data.Premium ? "Unlimited" : "x"+Numbers.format(Data.Runes[2]);

		RuneCost[3].text = Numbers.format(cost);
		if (cost > Data.Gold) RuneCost[3].color = ColorShort;
		else RuneCost[3].color = ColorEnough;
		RuneQty[3].text = Game.API.Data.Premium ? "Unlimited" : "x"+Numbers.format(Data.Runes[3]);

		// Buy buttons are found by path on each reset instead of being cached in init. They are
		// shown only for non-premium players.
		getObj("Runes/Death/Buy").SetActive(!Game.API.Data.Premium);
		getObj("Runes/Restoration/Buy").SetActive(!Game.API.Data.Premium);
		getObj("Runes/Repair/Buy").SetActive(!Game.API.Data.Premium);

		// get free reward
		GetReward.SetActive(!Game.API.Data.Premium && uiReward.rewardAllowed());
	}

	// reset gold available
	private void resetTreasury() {
		// Formats the current gold with Numbers.format, the same formatting used for the cost
		// labels.
		Treasury.text = Numbers.format(Game.API.Data.Gold);
	}



	// ======================================================================= //
	// BUY WIZARD UPGRADES

	// check player doesn't overspend, spend the gold, reset treasury
	private bool spendGold(int cost) {
		// When the cost exceeds the gold, shows a two-second warning and returns false with Data
		// left untouched. Otherwise deducts through Data.spendGold, refreshes the treasury label
		// and returns true. A cost equal to Data.Gold is allowed.
		if (cost > Data.Gold) {
			uiWarning.activate(Lang.fetch("not_enough_gold"),2f);
			return false;
		}
		Data.spendGold(cost);
		resetTreasury();
		return true;
	}

	public void btnBuyCastle1() {
		if (!Active) return;
		// The level is raised only after the gold is spent. It is saved before the panel is
		// redrawn, so resetCastle then prices the following level against the reduced gold.
		if (!spendGold(GameSetup.castleUpCost(Data.Castle+1))) return;
		Data.Castle++;
		Game.API.save();
		// Reloaded after the increment so that resetCastle's own loadProfile and sprite read match
		// the new castle level.
		Game.Castle.loadProfile();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetCastle();
	}

	public void btnBuyWizard1() {
		if (!Active) return;
		// Charges the price for Wizard1+1, the same value resetCastle displayed. The upgrade,
		// save, sound and redraw then follow the castle pattern.
		if (!spendGold(GameSetup.wizardUpCost(1,Data.Wizard1+1))) return;
		Data.Wizard1++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetCastle();
	}
	public void btnBuyWizard2() {
		if (!Active) return;
		// Same purchase flow for the splash-radius row, priced with wizard row 2.
		if (!spendGold(GameSetup.wizardUpCost(2,Data.Wizard2+1))) return;
		Data.Wizard2++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetCastle();
	}
	public void btnBuyWizard3() {
		if (!Active) return;
		// Same purchase flow for the attack-rate row, priced with wizard row 3.
		if (!spendGold(GameSetup.wizardUpCost(3,Data.Wizard3+1))) return;
		Data.Wizard3++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetCastle();
	}

	// ======================================================================= //

	private void btnInfoWarrior(int index) {
		if (!Active) return;
		// Selected must be stored before popOut, because popWarrior reads it when it opens
		// uiWarrior.
		Selected = index;
		popOut(false,popWarrior);
	}
	/// <summary>
	/// Parameterless wrappers so UI button events can call each row. The argument is the 1-based
	/// warrior row.
	/// </summary>
	public void btnInfoWarrior1() { btnInfoWarrior(1); }
	public void btnInfoWarrior2() { btnInfoWarrior(2); }
	public void btnInfoWarrior3() { btnInfoWarrior(3); }
	public void btnInfoWarrior4() { btnInfoWarrior(4); }
	public void btnInfoWarrior5() { btnInfoWarrior(5); }

	// open uiWarrior panel
	private void popWarrior() {
		// Passes backFromWarrior as the return callback, so closing the warrior widget brings this
		// screen back.
		uiWarrior.activate(Selected,backFromWarrior);
	}

	private void backFromWarrior() {
		// Active is set back to true so the guarded button handlers respond again once the screen
		// pops in.
		Active = true;
		popIn();
	}

	// ======================================================================= //

	private void btnBuyWarrior(int index) {
		if (!Active) return;
		// For a locked warrior Data.Warrior[index] is 0, so this charges the level 1 price and
		// unlocks it. resetWarriors then switches the row to its owned layout.
		if (!spendGold(GameSetup.warriorUpCost(index,Data.Warrior[index]+1))) return;
		Data.Warrior[index]++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetWarriors();
	}
	/// <summary>
	/// One wrapper per warrior row for UI button events, each passing its 1-based index.
	/// </summary>
	public void btnBuyWarrior1() { btnBuyWarrior(1); }
	public void btnBuyWarrior2() { btnBuyWarrior(2); }
	public void btnBuyWarrior3() { btnBuyWarrior(3); }
	public void btnBuyWarrior4() { btnBuyWarrior(4); }
	public void btnBuyWarrior5() { btnBuyWarrior(5); }

	// ======================================================================= //

	private void btnBuySpell(int index) {
		if (!Active) return;
		// Same flow as btnBuyWarrior, using the spell index and resetSpells. A level 0 spell
		// becomes unlocked at level 1.
		if (!spendGold(GameSetup.spellUpCost(index,Data.Spell[index]+1))) return;
		Data.Spell[index]++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetSpells();
	}
	/// <summary>
	/// One wrapper per spell row, indexes 1 to 4, matching the filled slots of the spell arrays.
	/// </summary>
	public void btnBuySpell1() { btnBuySpell(1); }
	public void btnBuySpell2() { btnBuySpell(2); }
	public void btnBuySpell3() { btnBuySpell(3); }
	public void btnBuySpell4() { btnBuySpell(4); }

	// ======================================================================= //

	private void btnInfoSpell(int index) {
		if (!Active) return;
		// Selected is stored before popOut for popSpell to read, as in btnInfoWarrior.
		Selected = index;
		popOut(false,popSpell);
	}
	public void btnInfoSpell1() { btnInfoSpell(1); }
	public void btnInfoSpell2() { btnInfoSpell(2); }
	public void btnInfoSpell3() { btnInfoSpell(3); }
	public void btnInfoSpell4() { btnInfoSpell(4); }

	// open uiSpell panel
	private void popSpell() {
		// backFromSpell is given as the return callback, mirroring popWarrior.
		uiSpell.activate(Selected,backFromSpell);
	}

	private void backFromSpell() {
		// Restores Active before popIn, as backFromWarrior does.
		Active = true;
		popIn();
	}

	// ======================================================================= //
	// BUY RUNES

	public void btnBuyRuneMana() {
		if (!Active) return;
		// Each rune purchase charges the shared runeCost price and adds one to the matching
		// Data.Runes slot. This handler uses slot 1, the row shown as Death.
		if (!spendGold(GameSetup.runeCost())) return;
		Data.Runes[1]++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetRunes();
	}

	public void btnBuyRuneRestoration() {
		if (!Active) return;
		if (!spendGold(GameSetup.runeCost())) return;
		// Slot 2, the Restoration row. Same price and flow as the other rune purchases.
		Data.Runes[2]++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetRunes();
	}

	public void btnBuyRuneRepair() {
		if (!Active) return;
		if (!spendGold(GameSetup.runeCost())) return;
		// Slot 3, the Repair row. Same price and flow as the other rune purchases.
		Data.Runes[3]++;
		Game.API.save();
		Juke.Box.playSound(Game.Sounds.UPGRADE,10f);
		resetRunes();
	}

	// get extra runes for watching a video
	public void watchVideo() {
		// resetRunes is handed to uiReward.watchAd as its callback, and the prompt is hidden at
		// once. A later resetRunes call can show it again if uiReward.rewardAllowed() allows it.
		uiReward.watchAd(resetRunes);
		GetReward.SetActive(false);
	}

	// ======================================================================= //

	public void btnClose() {
		// Pops the screen out with true and hands over the OutHandler received in activate. Unlike
		// the other buttons, this one has no Active guard.
		popOut(true,OutHandler);
	}
}
