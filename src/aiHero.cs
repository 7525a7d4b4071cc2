/*
 * Adds a health bar and an area smash to the warrior behaviour. The bar appears on joining battle,
 * is refreshed on each HP change and is removed on death. The smash runs as a chain of clock
 * events: castSpell starts the motion, smashFX fires 0.5 s later with visuals and sound, and
 * smashPain deals the damage 0.2 s after that.
 */
using UnityEngine;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class aiHero: aiWarrior
{
	/**************************************************************************/
	protected override void initSpecific()
	{
		MotionMelee = new string[] { "Melee1", "Melee2" };
		TimeMelee = new float[] { 0.917f, 0.917f };
	}

	/**************************************************************************/
	protected override void joinBattle()
	{
		base.joinBattle();
		uiHeroHP.activate(HP,TotalHP);
	}

	/**************************************************************************/
	protected override void hpChanged()
	{
		uiHeroHP.update(HP,TotalHP);
	}

	/**************************************************************************/
	public override void die()
	{
		base.die();
		uiHeroHP.destroy();
	}

	/**************************************************************************/
	protected override float castSpell()
	{
		// Check if the heroic smash is feasible
		aiMinion nearest = ai.Minions.nearestUnitInRange(Pos.x,Pos.y, 2.25f);
		// Zero means nothing was cast; the smash starts only when a minion stands within the same
		// 2.25 radius that it will hit.
		if(nearest == null) return 0;

		// Invoke
		playMotion("Cast", aIdle, 0.917f);
		Clock.evt(smashFX, 0.5f);
		return 1.5f;
	}

	/**************************************************************************/
	private void smashFX()
	{
		// The hero may have died during the 0.5 s wait; if so, no effect, sound or damage follows.
		if(!Alive) return;

		Prefabs.clone(Game.FX.HeroSmash, Root.GroundFX, new Vector3(Pos.x,Pos.y,0), 0);
		Clock.evt(smashPain, 0.2f);

		Game.Sounds.boom();
	}

	/**************************************************************************/
	private void smashPain()
	{
		// Splash around the hero
		ai.Minions.splashImpact(AttackMagic, Pos, 2.25f);
	}
}
