/*
 * Static access point for the shared warrior and minion managers.
 */
using UnityEngine;

public class ai {

	public static aiWarriors Warriors;
	public static aiMinions Minions;
}
