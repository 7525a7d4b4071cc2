/*
 * Keeps the balance tables for castle, spells, wizards, warriors and minions, and turns them into
 * values for the current difficulty. boot fills every private static table, and it must run before
 * any getter, because until then each table is null. Getters take a type index and an upgrade
 * level, both counted from 1; most level rows keep a zero in slot 0 and after the last level.
 * Guarded getters return 0 outside their range instead of throwing. Hit points and damage are
 * scaled by a factor read from Game.API.Data.Difficulty and then rounded to a multiple of 10 or 5.
 * Names and descriptions come from Lang.fetch keys built from the index.
 */
using UnityEngine;

public class GameSetup
{
  /// <summary>
  /// Level-keyed tables are jagged arrays indexed [type][level]; flat arrays are indexed by type
  /// alone.
  /// </summary>
  private static int[][] WarriorUpCost;
  private static int[][] SpellUpCost;
  private static int[] CastleUpCost;
  private static int[][] WizardUpCost;
  private static int[][] WarriorCast;
  private static int[] SpellManaCost;
  private static float[][] SpellDamage;
  private static float[][] SpellCoolDown;
  private static float[][] SpellDuration;
  private static int[] WarriorManaCost;
  private static int[][] WarriorHP;
  private static int[][] WarriorMeleeDamage;
  private static int[][] WarriorMagicDamage;
  private static int[][] WarriorMeleeArmor;
  private static int[][] WarriorMagicArmor;
  private static float[] WarriorAttackFreq;
  private static float[] WarriorCastFreq;
  private static float[] WarriorAttackRange;
  private static float[] WarriorSpeed;
  private static float[] WizardDamage;
  private static float[] WizardAttackFreq;
  private static float[] WizardSplashRadius;
  private static int[] MinionHP;
  private static float[] MinionMeleeDamage;
  private static float[] MinionMagicDamage;
  private static float[] MinionMeleeArmor;
  private static float[] MinionMagicArmor;
  private static float[] MinionSpeed;
  private static float[] MinionAttackRange;
  private static float[] MinionAttackFreq;
  private static float[] MinionCastFreq;
  private static int[] MinionReward;
	
  /// <summary>
  /// These bounds drive the getters' range checks, so they must stay within the sizes of the rows
  /// built in boot, or a guarded getter would read past a row.
  /// </summary>
  public static int CastleMaxLevel = 4;
  public static int MaxWizards = 3;
  public static int WarriorMaxLevel = 4;
  public static int WizardMaxLevel = 4;
  public static int SpellMaxLevel = 4;
  public static int SpellCount = 4;
  public static int WarriorCount = 6;
  public static int BattleX = -7;
	
	public GameSetup()
	{

	}

	public static void boot()
	{
	    // Indexed directly by spell 0 to 4, with no level dimension.
	    SpellManaCost = new []{ 20, 200, 320, 240, 360 };
	    
	    SpellDamage = new float[5][];
	    
	    // Row 0 is all zeros, and every spell row has six slots: level 0, levels 1 to 4 and a
	    // trailing zero.
	    SpellDamage[0] = new float[6];
	    SpellDamage[1] = new float[]{ 0, 5,    7,    9,    12,   0 };
	    SpellDamage[2] = new float[]{ 0, 400,  500,  600,  700,  0 };
	    SpellDamage[3] = new float[]{ 0, 180,  215,  260,  310,  0 };
	    SpellDamage[4] = new float[]{ 0, 160,  190,  230,  280,  0 };

	    SpellCoolDown = new float[5][];
	    
	    SpellCoolDown[0] = new float[]{ 0, 5, 5, 5, 5, 0 };
	    SpellCoolDown[1] = new float[]{ 0, 15, 14, 13, 12, 0 };
	    SpellCoolDown[2] = new float[]{ 0, 15, 14, 13, 12, 0 };
	    SpellCoolDown[3] = new float[]{ 0, 15, 14, 13, 12, 0 };
	    SpellCoolDown[4] = new float[]{ 0, 15, 14, 13, 12, 0 };

	    SpellDuration = new float[5][];
	    
	    SpellDuration[0] = new float[]{ 0, 1, 1, 1, 1, 0 };
	    SpellDuration[1] = new float[]{ 0, 8, 9, 10, 11, 0 };
	    SpellDuration[2] = new float[]{ 0, 1, 1, 1, 1, 0 };
	    SpellDuration[3] = new float[]{ 0, 3, 4, 5, 6, 0 };
	    SpellDuration[4] = new float[]{ 0, 4, 5, 6, 7, 0 };
	    
	    // Flat per-warrior tables indexed 1 to 6; the guarded getters reject index 0, so slot 0 is
	    // never returned.
	    WarriorManaCost  = new []{ 0, 200, 300, 400, 700, 500, 1800 };
	    
	    WarriorAttackFreq = new float[]{ 0, 2, 2, 2, 2, 6, 2 };
	    WarriorCastFreq   = new float[]{ 0, 0, 0, 0, 0, 4, 6 };
	    WarriorAttackRange = new float[]{ 0, 1, 1, 1, 1, 6, 1 };
	    WarriorSpeed = new float[]{ 0, 0.9f, 0.7f, 1.5f, 0.5f, 0.7f, 0.9f };
	    
	    // Rows 1 to 6 are built and row 0 stays null, which the guards never reach. Row 6 holds
	    // values only at level 1.
	    WarriorHP = new int[7][];
	    WarriorHP[1] = new []{ 0, 140, 180, 220, 260, 0 };
	    WarriorHP[2] = new []{ 0, 300, 350, 400, 450, 0 };
	    WarriorHP[3] = new []{ 0, 300, 350, 400, 450, 0 };
	    WarriorHP[4] = new []{ 0, 900, 1000, 1100, 1200, 0 };
	    WarriorHP[5] = new []{ 0, 120, 160, 200, 240, 0 };
	    WarriorHP[6] = new []{ 0, 800, 0, 0, 0, 0 };
	    WarriorMeleeDamage = new int[7][];
	    WarriorMeleeDamage[1] = new []{ 0, 50,  60,  70,  80, 0 };
	    WarriorMeleeDamage[2] = new []{ 0, 80,  95, 110, 125, 0 };
	    WarriorMeleeDamage[3] = new []{ 0, 120, 140, 160, 180, 0 };
	    WarriorMeleeDamage[4] = new []{ 0, 150, 170, 190, 210, 0 };
	    WarriorMeleeDamage[5] = new int[6]; 
	    WarriorMeleeDamage[6] = new []{ 0, 200, 0, 0, 0, 0 };
	    WarriorMagicDamage = new int[7][];
	    WarriorMagicDamage[1] = new int[6];
	    WarriorMagicDamage[2] = new int[6];
	    WarriorMagicDamage[3] = new int[6];
	    WarriorMagicDamage[4] = new int[6];
	    WarriorMagicDamage[5] = new []{ 0, 100, 120, 140, 160, 0 };
	    WarriorMagicDamage[6] = new []{ 0, 150, 0, 0, 0, 0 };
	    WarriorMeleeArmor = new int[7][];
	    WarriorMeleeArmor[1] = new []{ 0, 10, 15, 20, 25, 0 };
	    WarriorMeleeArmor[2] = new []{ 0, 15, 20, 25, 30, 0 };
	    WarriorMeleeArmor[3] = new []{ 0, 5, 10, 15, 20, 0 };
	    WarriorMeleeArmor[4] = new []{ 0, 25, 30, 35, 40, 0 };
	    WarriorMeleeArmor[5] = new int[6];
	    WarriorMeleeArmor[6] = new int[6];
	    WarriorMagicArmor = new int[7][];
	    WarriorMagicArmor[1] = new int[6];
	    WarriorMagicArmor[2] = new int[6];
	    WarriorMagicArmor[3] = new []{ 0, 10, 15, 20, 25, 0 };
	    WarriorMagicArmor[4] = new []{ 0, 15, 20, 25, 30, 0 };
	    WarriorMagicArmor[5] = new []{ 0, 50, 55, 60, 65, 0 };
	    WarriorMagicArmor[6] = new int[6];
	    WarriorCast = new int[7][];
	    WarriorCast[1] = new int[6];
	    WarriorCast[2] = new int[6];
	    WarriorCast[3] = new int[6];
	    WarriorCast[4] = new int[6];
	    WarriorCast[5] = new []{ 0, 120, 160, 200, 250, 0 };
	    WarriorCast[6] = new int[6];
	    
	    // Indexed by wizard level; the getters stop at WizardMaxLevel 4, so slot 5 is never
	    // returned.
	    WizardDamage = new float[]{ 0, 40, 50, 60, 70, 1 };
	    WizardAttackFreq = new float[]{ 0, 5, 4.5f, 4, 3.6f, 1 };

	    WizardSplashRadius = new float[]{ 0, 0.8f, 1, 1.2f, 1.4f, 1 };
	    
	    
	    // Slot 1 holds 0 in the castle row, the wizard rows and the first warrior and spell rows.
	    CastleUpCost = new []{ 0, 0, 5000, 10000, 15000 };
	    
	    WizardUpCost = new int[4][];
	    WizardUpCost[1] = new []{ 0, 0, 3000, 9000, 18000 };
	    WizardUpCost[2] = new []{ 0, 0, 2000, 6000, 12000 };
	    WizardUpCost[3] = new []{ 0, 0, 3000, 9000, 18000 };

	    // Only rows 1 to 5 exist: warriorUpCost gives 0 for the sixth warrior, which has no
	    // upgrades.
	    WarriorUpCost = new int[6][];
	    
	    WarriorUpCost[1] = new []{ 0, 0, 5000, 8000, 11000, 0 };
	    WarriorUpCost[2] = new []{ 0, 5000, 8000, 11000, 14000, 0 };
	    WarriorUpCost[3] = new []{ 0, 8000, 11000, 14000, 17000, 0 };
	    WarriorUpCost[4] = new []{ 0, 11000, 14000, 17000, 20000, 0 };
	    WarriorUpCost[5] = new []{ 0, 14000, 17000, 20000, 23000, 0 };
	    
	    SpellUpCost = new int[5][];
	    
	    SpellUpCost[1] = new []{ 0, 0, 5000, 10000, 15000, 0 };
	    SpellUpCost[2] = new []{ 0, 5000, 10000, 15000, 20000, 0 };
	    SpellUpCost[3] = new []{ 0, 10000, 15000, 20000, 25000, 0 };
	    SpellUpCost[4] = new []{ 0, 15000, 20000, 25000, 30000, 0 };

	    // All minion tables share one index, 0 to 18, with slot 0 zero. The minion getters have no
	    // range check, so an index outside 0 to 18 throws IndexOutOfRangeException.
	    MinionHP = new []{ 0, 120, 200, 400, 500, 100, 260, 420, 420, 300, 220, 90, 700, 700, 800, 300, 1100, 800, 5000 };
	    MinionMeleeDamage =  new float[]{ 0, 30, 0, 100, 100, 0, 50, 90, 60, 50, 0, 20, 90, 200, 150, 0, 100, 100, 500 };
	    MinionMagicDamage =  new float[]{ 0, 0, 70, 0, 0, 100, 0, 0, 0, 0, 70, 0, 0, 0, 90, 70, 100, 0, 2000 };
	    MinionMeleeArmor =  new float[]{ 0, 10, 0, 10, 0, 0, 20, 15, 15, 10, 0, 0, 30, 0, 0, 0, 20, 40, 0 };
	    MinionMagicArmor =  new float[]{ 0, 0, 50, 0, 0, 0, 0, 0, 0, 0, 50, 0, 0, 0, 60, 40, 20, 40, 80 };
	    MinionSpeed =  new float[]{ 0, 0.6f, 0.6f, 1.1f, 0.6f, 1.3f, 0.6f, 0.6f, 0.6f, 1.4f, 0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 0.6f, 1.5f, 0.6f };
	    MinionAttackRange =  new float[]{ 0, 1, 7, 1, 10, 1, 1, 9, 1, 1, 6, 1, 1, 10, 1, 6, 1, 1, 1 };
	    MinionAttackFreq =  new float[]{ 0, 2, 3, 2.5f, 6, 2, 2, 3, 2, 2, 3, 2, 2, 6, 2, 4, 2, 2, 2 };
	    MinionCastFreq =  new float[]{ 0, 0, 5, 0, 0, 0, 0, 0, 0, 0, 5, 0, 0, 0, 6, 3, 7, 0, 0 };

	    MinionReward = new []{ 0, 50, 120, 140, 240, 100, 120, 160, 160, 120, 160, 10, 180, 380, 300, 240, 500, 400, 5000 };
	}

	/// <summary>
	/// Adds a difficulty bonus of 400, 100 or 0 for difficulty 1, 2 or 3, and 0 for any other
	/// value, to a base of 1400 plus 400 per level above 1. Level 3 at difficulty 1 gives 2200 +
	/// 400 = 2600. A level outside 1 to 4 falls back to the level 1 base.
	/// </summary>
	public static int castleHP(int level)
	{
	    int diff = 0;
	    switch (Game.API.Data.Difficulty)
	    {
	        case 1:
	            diff = 400;
	            break;
	        case 2:
	            diff = 100;
	            break;
	        case 3:
	            diff = 0;
	            break;
	    }
	    switch (level)
	    {
	        case 1:
	            return 1400 + diff;
	        case 2:
	            return 1800 + diff;
	        case 3:
	            return 2200 + diff;
	        case 4:
	            return 2600 + diff;
	    }
	    return 1400 + diff;
	}

	public static int totalMana()
	{
	    // Fixed values, not read from any table.
	    return 1200;
	}

	public static int runeCost()
	{
	    return 10000;
	}

	/// <summary>
	/// Builds keys such as name_warrior3 and returns what Lang.fetch gives for them; the spell,
	/// minion and rune text getters follow the same pattern.
	/// </summary>
	public static string warriorName(int index)
	{
	    return Lang.fetch("name_warrior" + index);
	}

	public static string warriorDesc(int index)
	{
	    return Lang.fetch("desc_warrior" + index);
	}

	public static string spellName(int index)
	{
	    return Lang.fetch("name_spell" + index);
	}

	public static string spellDesc(int index)
	{
	    return Lang.fetch("desc_spell" + index);
	}

	public static int spellManaCost(int index)
	{
	    return SpellManaCost[index];
	}

	/// <summary>
	/// A level of -1 means the level saved in Game.API.Data.Spell for this spell. No range check
	/// follows, so the index must be 0 to 4 and the level 0 to 5. Spell 2 at level 3 gives 600.
	/// </summary>
	public static float spellDamage(int index, int level = -1)
	{
	    if (level == -1) {
	      level = Game.API.Data.Spell[index];
	    }
	    return SpellDamage[index][level];
	}

	public static float spellCoolDown(int index, int level = -1)
	{
	    if (level == -1) {
	      level = Game.API.Data.Spell[index];
	    }
	    return SpellCoolDown[index][level];
	}

	public static float spellDuration(int index, int level = -1)
	{
	    if (level == -1) {
	      level = Game.API.Data.Spell[index];
	    }
	    return SpellDuration[index][level];
	}

	/// <summary>
	/// Fixed rate per spell index 1 to 4; any other index gets 1.
	/// </summary>
	public static float spellStrikesPerSec(int index)
	{
	    switch (index)
	    {
	        case 1:
	            return 2;
	        case 2:
	            return 1;
	        case 3:
	            return 2;
	        case 4:
	            return 3;
	    }
	    return 1;
	}

	/// <summary>
	/// Levels outside 1 to WizardMaxLevel return 0. Level 1 at difficulty 1: 40 × 1.1 = 44, which
	/// rounds to the nearest 5 as 45.
	/// </summary>
	public static float wizardDamage(int level)
	{
	    if (level < 1 || level > WizardMaxLevel)
	    {
	        return 0;
	    }

	    return roundTo5(WizardDamage[level] * diffWarriorDamage());
	}

	public static float wizardAttackFreq(int level)
	{
	    if (level < 1 || level > WizardMaxLevel)
	    {
	        return 0;
	    }

	    return WizardAttackFreq[level];
	}

	public static float wizardSplashRadius(int level)
	{
	    if (level < 1 || level > WizardMaxLevel)
	    {
	        return 0;
	    }

	    return WizardSplashRadius[level];
	}

	public static int warriorManaCost(int index)
	{
	    if (index < 1 || index > WarriorCount)
	    {
	        return 0;
	    }

	    return WarriorManaCost[index];
	}

	/// <summary>
	/// Checks both the warrior index and the level, then scales HP and rounds it to 10. Warrior 1
	/// at level 1 and difficulty 1: 140 × 1.1 = 154, which rounds to 150.
	/// </summary>
	public static float warriorHP(int index, int level)
	{
	    if (index < 1 || index > WarriorCount || level < 1 || level > WarriorMaxLevel)
	    {
	        return 0;
	    }

	    return roundTo10(WarriorHP[index][level] * diffWarriorHP());
	}

	public static float warriorMeleeDamage(int index, int level)
	{
	    if (index < 1 || index > WarriorCount || level < 1 || level > WarriorMaxLevel)
	    {
	        return 0;
	    }

	    return roundTo5(WarriorMeleeDamage[index][level] * diffWarriorDamage());
	}

	public static float warriorMagicDamage(int index, int level)
	{
	    if (index < 1 || index > WarriorCount || level < 1 || level > WarriorMaxLevel)
	    {
	        return 0;
	    }

	    return roundTo5(WarriorMagicDamage[index][level] * diffWarriorDamage());
	}

	/// <summary>
	/// Armor is returned as stored, with no difficulty scaling, unlike HP and damage.
	/// </summary>
	public static float warriorMeleeArmor(int index, int level)
	{
	    if (index < 1 || index > WarriorCount || level < 1 || level > WarriorMaxLevel)
	    {
	        return 0;
	    }

	    return WarriorMeleeArmor[index][level];
	}

	public static float warriorMagicArmor(int index, int level)
	{
	    if (index < 1 || index > WarriorCount || level < 1 || level > WarriorMaxLevel)
	    {
	        return 0;
	    }

	    return WarriorMagicArmor[index][level];
	}

	/// <summary>
	/// Reads the table directly, so the index must be 1 to 6 and the level 0 to 5, or the access
	/// throws. Only row 5 has nonzero values.
	/// </summary>
	public static int warriorCast(int index, int level)
	{
	    return WarriorCast[index][level];
	}

	public static float warriorAttackFreq(int index)
	{
	    if (index < 1 || index > WarriorCount)
	    {
	        return 0;
	    }

	    return WarriorAttackFreq[index];
	}

	public static float warriorCastFreq(int index)
	{
	    if (index < 1 || index > WarriorCount)
	    {
	        return 0;
	    }

	    return WarriorCastFreq[index];
	}

	public static float warriorAttackRange(int index)
	{
	    if (index < 1 || index > WarriorCount)
	    {
	        return 0;
	    }

	    return WarriorAttackRange[index];
	}

	public static float warriorSpeed(int index)
	{
	    if (index < 1 || index > WarriorCount)
	    {
	        return 0;
	    }

	    return WarriorSpeed[index];
	}

	/// <summary>
	/// Difficulty 1 raises warrior HP by a tenth; difficulty 2, 3 or any other value leaves the
	/// factor at 1.
	/// </summary>
	private static float diffWarriorHP()
	{
	    switch (Game.API.Data.Difficulty)
	    {
	        case 1:
	            return 1.1f;
	        case 2:
	            return 1;
	        case 3:
	            return 1;
	    }
	    return 1;
	}

	/// <summary>
	/// Same factors as for HP, applied to warrior and wizard damage before rounding to 5.
	/// </summary>
	private static float diffWarriorDamage()
	{
	    switch (Game.API.Data.Difficulty)
	    {
	        case 1:
	            return 1.1f;
	        case 2:
	            return 1;
	        case 3:
	            return 1;
	    }
	    return 1;
	}

	/// <summary>
	/// Returns 0 outside 1 to CastleMaxLevel; level 1 also reads 0 from the table.
	/// </summary>
	public static int castleUpCost(int level)
	{
	    if (level < 1 || level > CastleMaxLevel)
	    {
	        return 0;
	    }

	    return CastleUpCost[level];
	}

	
	/// <summary>
	/// Accepts wizard rows 1 to 3, bounded by MaxWizards, and levels 1 to 4.
	/// </summary>
	public static int wizardUpCost(int index, int level)
	{
	    if (index < 1 || index > MaxWizards || level < 1 || level > SpellMaxLevel)
	    {
	        return 0;
	    }

	    return WizardUpCost[index][level];
	}

	public static int warriorUpCost(int index, int level)
	{
	    // Bounding by WarriorUpCost.Length, which is 6, lets indexes 1 to 5 through.
	    if (index < 1 || index >= WarriorUpCost.Length || level < 1 || level > WarriorMaxLevel)
	    {
	        return 0;
	    }

	    return WarriorUpCost[index][level];
	}

	public static int spellUpCost(int index, int level)
	{
	    if (index < 1 || index > SpellCount || level < 1 || level > SpellMaxLevel)
	    {
	        return 0;
	    }

	    return SpellUpCost[index][level];
	}

	/// <summary>
	/// Mana at the start of levels 1 to 15, climbing in steps from 200 to 600 and jumping to 1200
	/// at level 15; any other level gives 0.
	/// </summary>
	public static int startMana(int level)
	{
	    switch (level)
	    {
	        case 1:
	            return 200;
	        case 2:
	            return 300;
	        case 3:
	            return 300;
	        case 4:
	            return 400;
	        case 5:
	            return 400;
	        case 6:
	            return 400;
	        case 7:
	            return 500;
	        case 8:
	            return 500;
	        case 9:
	            return 500;
	        case 10:
	            return 500;
	        case 11:
	            return 600;
	        case 12:
	            return 600;
	        case 13:
	            return 600;
	        case 14:
	            return 600;
	        case 15:
	            return 1200;
	    }
	    return 0;
	}

	/// <summary>
	/// The level argument does not change the result: regen is 40 at difficulty 1 and 30 otherwise.
	/// </summary>
	public static int manaRegen(int level)
	{
	    int diff = 0;
	    switch (Game.API.Data.Difficulty)
	    {
	        case 1:
	            diff = 10;
	            break;
	        case 2:
	            diff = 0;
	            break;
	        case 3:
	            diff = 0;
	            break;
	    }
	    return 30 + diff;
	}

	/// <summary>
	/// Bonus for levels 1 to 15, rising from 4000 to 150000; any other level gives 0.
	/// </summary>
	public static int victoryBonus(int level)
	{
	    switch (level)
	    {
	        case 1:
	            return 4000;
	        case 2:
	            return 5000;
	        case 3:
	            return 7000;
	        case 4:
	            return 10000;
	        case 5:
	            return 15000;
	        case 6:
	            return 21000;
	        case 7:
	            return 28000;
	        case 8:
	            return 36000;
	        case 9:
	            return 45000;
	        case 10:
	            return 55000;
	        case 11:
	            return 70000;
	        case 12:
	            return 85000;
	        case 13:
	            return 105000;
	        case 14:
	            return 130000;
	        case 15:
	            return 150000;
	    }
	    return 0;
	}

	/// <summary>
	/// Minion HP and damage use the minion factors, 0.9 at difficulty 1 and 1.1 at difficulty 3.
	/// For index 11, with base HP 90, the scaled 81 rounds to 80 at difficulty 1, and 99 rounds to
	/// 100 at difficulty 3.
	/// </summary>
	public static float minionHP(int index)
	{
	    return roundTo10(MinionHP[index] * diffMinionHP());
	}

	public static float minionMeleeDamage(int index)
	{
	    return roundTo5(MinionMeleeDamage[index] * diffMinionDamage());
	}

	public static float minionMagicDamage(int index)
	{
	    return roundTo5(MinionMagicDamage[index] * diffMinionDamage());
	}

	/// <summary>
	/// Armor, speed, range, frequencies and reward come straight from the tables, with no
	/// difficulty scaling.
	/// </summary>
	public static float minionMeleeArmor(int index)
	{
	    return MinionMeleeArmor[index];
	}

	public static float minionMagicArmor(int index)
	{
	    return MinionMagicArmor[index];
	}

	public static float minionSpeed(int index)
	{
	    return MinionSpeed[index];
	}

	public static float minionAttackRange(int index)
	{
	    return MinionAttackRange[index];
	}

	public static float minionAttackFreq(int index)
	{
	    return MinionAttackFreq[index];
	}

	
	public static float minionCastFreq(int index)
	{
	    return MinionCastFreq[index];
	}

	public static int minionReward(int index)
	{
	    return MinionReward[index];
	}

	private static float roundTo10(float val)
	{
	    // Scales down by 10, rounds with Mathf.Round and scales back up: 154 becomes 15.4, then
	    // 15, then 150.
	    return Mathf.Round(val * 0.1f) * 10;
	}

	private static float roundTo5(float val)
	{
	    // Multiplying by 0.2 stands in for dividing by 5: 44 gives 8.8, which rounds to 9, so the
	    // result is 45.
	    return Mathf.Round(val * 0.2f) * 5;
	}

	/// <summary>
	/// The minion factors move the opposite way from the warrior ones, falling at difficulty 1 and
	/// rising at difficulty 3; any other value gives 1.
	/// </summary>
	private static float diffMinionHP()
	{
	    switch (Game.API.Data.Difficulty)
	    {
	        case 1:
	            return 0.9f;
	        case 2:
	            return 1;
	        case 3:
	            return 1.1f;
	    }
	    return 1;
	}

	private static float diffMinionDamage()
	{
	    switch (Game.API.Data.Difficulty)
	    {
	        case 1:
	            return 0.9f;
	        case 2:
	            return 1;
	        case 3:
	            return 1.1f;
	    }
	    return 1;
	}

	public static string minionName(int index)
	{
	    return Lang.fetch("name_minion" + index);
	}

	public static string minionDesc(int index)
	{
	    return Lang.fetch("desc_minion" + index);
	}

	public static string runeDesc(int index)
	{
	    return Lang.fetch("desc_rune" + index);
	}
}
