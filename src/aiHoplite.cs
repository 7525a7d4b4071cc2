/*
 * Sets two melee motions of unequal length for the hoplite; TimeMelee holds one duration per name,
 * in the same order as MotionMelee.
 */
using UnityEngine;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class aiHoplite: aiWarrior
{
	/**************************************************************************/
	protected override void initSpecific()
	{
		MotionMelee = new string[] { "Melee1", "Melee2" };
		TimeMelee = new float[] { 0.667f, 0.75f };
	}
}
