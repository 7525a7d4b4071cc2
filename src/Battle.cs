using UnityEngine;

/// <summary>
/// Static access point to the single BattleField, set when it is created.
/// </summary>
public class Battle {

	public static BattleField Field;
}
