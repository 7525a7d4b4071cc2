using System;
using UnityEngine;

/// <summary>
/// The saved player profile. Levels are per slot: Warrior and Spell at 0 are locked, Runes count
/// what is owned, Seen marks the minion types already met (by minion index).
/// </summary>
[Serializable]
public class PlayerData {

	public int Day;
	public int Gold;
	public int Castle;
	public int Wizard1;
	public int Wizard2;
	public int Wizard3;
	public int Difficulty;

	public int[] Warrior;
	public int[] Spell;
	public int[] Runes;
	public bool[] Seen;

	public bool Music;
	public bool Sound;
	public bool Premium;
	public bool Tutorial;

	public string Language;

	/// <summary>
	/// A new player: day 1, with the castle, the three wizards, the first warrior and the first two
	/// spells at level 1.
	/// </summary>
	public PlayerData() {
		Day = 1;
		Gold = 0;
		Castle = 1;
		Wizard1 = 1;
		Wizard2 = 1;
		Wizard3 = 1;
		Difficulty = 0;

		Warrior = new int[7];
		Warrior[1] = 1;
		Spell = new int[5];
		Spell[0] = 1;
		Spell[1] = 1;
		Runes = new int[4];
		Seen = new bool[19];

		Music = true;
		Sound = true;
		Premium = false;
		Tutorial = false;

		Language = string.Empty;
	}

	/// <summary>
	/// The caller checks that there is enough gold and saves afterwards.
	/// </summary>
	public void spendGold(int cost) {
		Gold -= cost;
	}
}
