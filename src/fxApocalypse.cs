using UnityEngine;
using System.Collections.Generic;

public class fxApocalypse:fxSpell
{
	private float Damage;
	private int StrikeIndex;
	private List<aiMinion> Targets;
	private Vector3 SplashPos;


	public fxApocalypse():base(4) 
	{
	}


	// Given a touch-point we need to check to see if its valid
	public override bool validatePos(Vector2 pos,out Vector2 vpos)
	{
		bool canCast=true;
		vpos = pos;

		if(pos.y > -1.0f || pos.y < -4.5f)
			canCast = false;

		float castleX = BattleField.castleX(pos.y);
		if(pos.x > castleX) canCast = false;

		return(canCast);

	} // validatepos


	public override bool cast(Vector2 pos)
	{
		int total;
		int c;

		// What damage?
		Damage = GameSetup.spellDamage(Index);

		// How many loops?
		float duration = GameSetup.spellDuration(Index);
		// One strike per half second, e.g. 3 s gives 6 strikes at 0.1, 0.6 up to 2.6 s.
		total = Mathf.CeilToInt(duration * 2.0f);
		StrikeIndex = 0;

		// Strikes are scheduled before Targets is built; this is fine because the first fires no
		// earlier than the next pulse.
		for(c=0;c<total;++c)
			Clock.evt(oneStrike, 0.1f + c * 0.5f);

		// Now select a series of different enemy targets
		aiMinion tar;
		List<aiMinion> enemies;
		int index;

		// Start with the cast point
		tar = ai.Minions.nearestUnit(pos.x, pos.y, -8.0f);
		Targets = new List<aiMinion>();
		Targets.Add(tar);

		// Now we get a bunch of random ones around the attack until we get to the castle
		enemies = ai.Minions.unitsInSight(-10.0f);

		// Index 0 is the unit nearest the cast point, so Targets holds exactly total entries,
		// matching the strike count.
		for(c=1;c<total;++c)
		{
			if(enemies.Count == 0)
				Targets.Add(null);
			else
			{
				index = Mathf.FloorToInt(Random.Range(0.0f,enemies.Count - 0.1f));
				Targets.Add(enemies[index]);
			}
		}

		return(true);
	} // cast


	private void oneStrike()
	{
		Vector3 pos;
		aiMinion tar;


		// Targets are read by position in strike order; a null entry strikes a random spot in the
		// field with no damage.
		tar = Targets[StrikeIndex];

		if(tar == null)
		{
			pos = new Vector3(0.0f,0.0f,0.0f);
			pos.x = Random.Range(-6.0f,4.0f);
			pos.y = Random.Range(-1.0f,-3.0f);
			pos.z = BattleField.y2z(pos.y);
			Prefabs.clone(Game.FX.Spell4Strike,Root.FX,pos);
		}
		else
		{

			// Create the effect
			pos = tar.Pos;
			pos.y -= 0.1f;
			pos.z = BattleField.y2z(pos.y);
			Prefabs.clone(Game.FX.Spell4Strike,Root.FX,pos);


			// Set the damage if something near it
			SplashPos = pos;
			Clock.evt(splashPain,0.2f);
		}

		// The sound
		Juke.Box.apocalypse();

		++StrikeIndex;

	} // oneStrike


	private void splashPain()
	{
		ai.Minions.splashImpact(Damage, SplashPos, 1.5f);

	} // splashPain

}
