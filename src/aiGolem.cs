/*
 * Configures the golem with two melee motions, each lasting one second, and leaves all other
 * behaviour to the inherited warrior logic.
 */
using UnityEngine;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class aiGolem: aiWarrior
{
	/**************************************************************************/
	protected override void initSpecific()
	{
		MotionMelee = new string[] { "Melee1", "Melee2" };
		TimeMelee = new float[] { 1f, 1f };
	}
}
