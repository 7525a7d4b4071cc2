/*
 * Gives the giant a single melee motion with its duration; unlike the centaur, it sets no cast
 * time here.
 */
using UnityEngine;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class aiGiant: aiWarrior
{
	/**************************************************************************/
	protected override void initSpecific()
	{
		MotionMelee = new string[] { "Melee" };
		// One entry, matching the one motion name.
		TimeMelee = new float[] { 0.5f };
	}
}
