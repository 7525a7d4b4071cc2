/*
 * Drives a stationary wizard that casts splash damage at minions in a self-rescheduling clock
 * loop. beginBattle reads its damage, radius and attack interval from saved upgrade data and
 * starts the loop; attack picks a target and schedules the impact 1.7 s later. The loop ends once
 * the wizard is inactive or destroyed, and only beginBattle starts it again.
 */
using UnityEngine;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class aiWizard: aiUnit
{
	public GameObject ProjectileFX;

	[HideInInspector]
	public bool Active;

	float AttackFreq;
	float AttackDamage;
	float SplashRadius;

	aiMinion Target;
	aiMinion PrimaryTarget;

	/**************************************************************************/
	public void setActive(bool active)
	{
		// Keeps the flag and the object's active state in step; the attack loop checks the flag.
		Active = active;
		gameObject.SetActive(active);
	}

	/**************************************************************************/
	public override void init()
	{
		base.init();
		Target = null;
		PrimaryTarget = null;

		Pos = transform.localPosition;
	}

	/**************************************************************************/
	public void beginBattle()
	{
		// Stats are read before the Active check, so they are set even for an inactive wizard.
		AttackDamage = GameSetup.wizardDamage(Game.API.Data.Wizard1);
		SplashRadius = GameSetup.wizardSplashRadius(Game.API.Data.Wizard2);
		AttackFreq = GameSetup.wizardAttackFreq(Game.API.Data.Wizard3);

		if(!Active) return;
		if(Destroyed) return;

		Clock.evt(attack, AttackFreq*Random.Range(1.0f,1.5f));
	}

	/**************************************************************************/
	private void attack()
	{
		if(!Active) return;
		if(Destroyed) return;

		acquireTarget();
		if(Target != null)
		{
			aSpell();
			Clock.evt(impact, 1.7f);
			Clock.evt(attack, AttackFreq*Random.Range(1.0f,1.5f));
		}
		else
		{
			// With no target, the wizard retries soon, in 0.4 to 0.6 s, instead of waiting a full
			// attack interval.
			Clock.evt(attack, Random.Range(0.4f,0.6f));
		}
	}

	/**************************************************************************/
	private void impact()
	{
		if(!Active || Destroyed) return;

		// Just to be sure
		aiMinion oldTarget = Target;
		// If the target died during the 1.7 s wait, a fresh one is chosen; if none exists, the
		// strike still lands at the dead target's position.
		if(!Target.Alive)
		{
			acquireTarget();
			if(Target == null)
				Target = oldTarget;
		}

		float x = Target.Pos.x;
		float y = Target.Pos.y-0.1f;
		float z = BattleField.y2z(y);
		Vector3 pos = new Vector3(x,y,z);
		Prefabs.wizardImpact(pos);

		// Splash
		ai.Minions.splashImpact(AttackDamage, pos, SplashRadius);
	}

	/**************************************************************************/
	private void aIdle()
	{ playMotion("Idle"); }

	/**************************************************************************/
	private void aSpell()
	{ playMotion("Spell", aIdle, 2.083f); }

	/**************************************************************************/
	public void setPrimaryTarget(aiMinion target)
	{
		PrimaryTarget = target;
	}

	/**************************************************************************/
	private void acquireTarget()
	{
		// A living primary target always wins; a dead one is dropped for good.
		if(PrimaryTarget != null)
		{
			if(PrimaryTarget.Alive)
				Target = PrimaryTarget;
			else
				PrimaryTarget = null;
		}
	
		// Very specific for the wizard as skeleton king is a priority
		if(Target != PrimaryTarget && Target is aiSkeletonKing)
			Target = null;

		// Still alive?
		if(Target != null && Target.Alive) return;

		// Find a new one
		Target = ai.Minions.nearestUnit(Pos.x,Pos.y);

		// Special: target is beyond the battle line
		if(Target != null && Target.Pos.x < GameSetup.BattleX)
			Target = null;
	}


}
