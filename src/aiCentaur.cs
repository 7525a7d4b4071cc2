/*
 * Sets the centaur's single melee motion and its length, plus a spell-cast time, for the warrior
 * behaviour it inherits.
 */
using UnityEngine;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class aiCentaur: aiWarrior
{
	/**************************************************************************/
	protected override void initSpecific()
	{
		MotionMelee = new string[] { "Melee" };
		// One duration, kept the same length as MotionMelee.
		TimeMelee = new float[] { 0.583f };
		TimeCast = 0.667f;
	}
}
