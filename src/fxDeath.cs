using UnityEngine;
using System.Collections.Generic;

public class fxDeath
{
	private List<aiMinion> Targets;

	private Vector3 TargetPos;
	private bool AllDead;

	public fxDeath()
	{

	} // constructor


	/// <summary>
	/// Returns false without effect when no enemy is visible; otherwise passes repeat every 2.5 s
	/// until none remain.
	/// </summary>
	public bool cast()
	{
		// Get me a list of all visible enemy units
		Targets = ai.Minions.unitsInSight(-2.0f);

		if(Targets.Count < 1)
			return(false);

		AllDead = false;

		// Get started
		onePass();

		return(true);

	} // cast


	private aiMinion randomTarget()
	{
		int index;
		Targets = ai.Minions.unitsInSight(-2.0f);

		// Pick one
		if(Targets.Count < 1)
			return(null);

		index = Mathf.FloorToInt(Random.Range(0.0f,Targets.Count - 0.1f));
		return(Targets[index]);

	} // randomTarget


	private void onePass()
	{
		aiMinion tar;

		tar = randomTarget();
		// The chain stops here; no further passes are scheduled once no target is found.
		if(tar == null)
		{
			Targets.Clear();
			Targets = null;
			return;
		}

		// Make the effect
		TargetPos = tar.Pos;
		Prefabs.clone(Game.FX.Spell2Strike,Root.FX,TargetPos);

		// Create an event for it
		Clock.evt(impact, 0.2f);
		Clock.evt(pain, 0.3f);

		// The Sound effect for this one
		Juke.Box.playSound(Juke.Box.DeathFromAbove,10.0f);

		// Extra bombs
		Clock.evt(extraImpact, 0.6f);
		Clock.evt(extraPain, 0.7f);
		Clock.evt(extraImpact, 1.0f);
		Clock.evt(extraPain, 1.1f);
		Clock.evt(extraImpact, 1.4f);
		Clock.evt(extraPain, 1.7f);
		Clock.evt(extraImpact, 2.0f);
		Clock.evt(extraPain, 2.1f);

		// Schedule another pass
		Clock.evt(onePass, 2.5f);

	} // onePass


	private void impact()
	{
		Prefabs.clone(Game.FX.Spell2Impact,Root.FX,TargetPos);

	} // impact


	private void pain()
	{
		// Apply one-shot death to any and all enemies
		ai.Minions.splashImpact(1000.0f,TargetPos,1.5f);

	} // pain


	private void extraImpact()
	{
		aiMinion tar;

		tar = randomTarget();
		// With no target left, the extraPain calls that follow do nothing until a target shows up.
		if(tar == null)
		{
			AllDead = true;
			return;
		}
		AllDead = false;
		TargetPos = tar.Pos;

		// Make the effect
		Prefabs.clone(Game.FX.Spell2Impact,Root.FX,TargetPos);

		// The boom
		Game.Sounds.boom();

	} // extraImpact


	private void extraPain()
	{
		if(AllDead)
			return;

		// Apply one-shot death to any and all enemies
		ai.Minions.splashImpact(1000.0f,TargetPos,1.5f);

	} // extraPain
}
