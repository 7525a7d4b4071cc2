/*
 * Gives the priestess two timed actions: a ranged holy strike that splashes minions, and a heal
 * cast on the weakest ally. Each follows the same chain: play a motion, spawn effects after 0.5 s
 * if still alive, then apply the damage or healing 0.2 s later. Both amounts are scaled by ratio,
 * so each extra priestess in battle adds less than her full power.
 */
using UnityEngine;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class aiPriestress: aiWarrior
{
	/**************************************************************************/
	protected override void initSpecific()
	{
		// The motion durations passed to playMotion below.
		TimeFire = 0.583f;
		TimeCast = 0.667f;
	}

	/******************************************************************************/
	/******************************************************************************/
	/******************************************************************************/
	aiWarrior HealTarget;
	/// <summary>
	/// The target and impact point are kept in fields so the delayed events can reach them.
	/// </summary>
	aiMinion HolyTarget;
	Vector3 HolyPos;

	/// <summary>
	/// Held so removeHealFX can destroy both effects two seconds later.
	/// </summary>
	GameObject HealFX1;
	GameObject HealFX2;

	/**************************************************************************/
	protected override void rangedAttack(aiMinion target)
	{
		Debug.Log("aiPriestress.rangedAttack");
		
		playMotion("Fire", aIdle, TimeFire);
		HolyTarget = target;
		Clock.evt(holyStrike, 0.5f);
	}

	/**************************************************************************/
	private void holyStrike()
	{
		if(!Alive) return;
		float x = HolyTarget.Pos.x;
		float y = HolyTarget.Pos.y-0.1f;
		float z = BattleField.y2z(y);

		// The impact lands where the effect was spawned, even if the target has moved by the time
		// holyStrikeImpact runs.
		HolyPos = new Vector3(x,y,z);
		Prefabs.clone(Game.FX.HolyStrike, Root.FX, HolyPos, 0);
		Clock.evt(holyStrikeImpact, 0.2f);
	}

	/**************************************************************************/
	private void holyStrikeImpact()
	{
		// Splash
		ai.Minions.splashImpact(Mathf.Round(AttackMagic*ratio()), HolyPos, 1.2f);
	}

	/**************************************************************************/
	protected override float castSpell()
	{
		// Check if there is an ally in need
		HealTarget = ai.Warriors.unitWithLowestHealth(this);
		// No ally was picked, so nothing is cast and zero is returned.
		if(HealTarget == null) return 0;

		// Invoke
		playMotion("Cast", aIdle, TimeCast);
		Clock.evt(healFX, 0.5f); return 1f;
	}

	/**************************************************************************/
	private void healFX()
	{
		if(!Alive) return;

		HealFX1 = Prefabs.clone(Game.FX.HealGround, Root.GroundFX, new Vector3(HealTarget.Pos.x,HealTarget.Pos.y,0), 0);
		// The null checks cover a clone that produced nothing; the effects follow the ally so they
		// stay on it while it moves.
		if(HealFX1 != null)
			HealFX1.GetComponent<fxSprite>().follow(HealTarget.transform);

		float x = HealTarget.Pos.x;
		float y = HealTarget.Pos.y-0.1f;
		float z = BattleField.y2z(y);
		HealFX2 = Prefabs.clone(Game.FX.HealSparkle, Root.FX, new Vector3(x,y,z), 0);
		if(HealFX2 != null)
			HealFX2.GetComponent<fxSprite>().follow(HealTarget.transform);
		

		Clock.evt(healAlly, 0.2f);
		Clock.evt(removeHealFX, 2f, true);
	}

	/**************************************************************************/
	private void healAlly()
	{
		HealTarget.heal(Mathf.Round(CastValue*ratio()));
	}

	/**************************************************************************/
	private void removeHealFX()
	{
		if(HealFX1 != null)
			GameObject.Destroy(HealFX1);
		if(HealFX2 != null)
			GameObject.Destroy(HealFX2);
	}

	/**************************************************************************/
	float ratio()
	{
		// Gives each priestess's share of full power: one gives 1/1 = 1, two give 1.6/2 = 0.8 each
		// (1.6 in total), and three give 1.8/3 = 0.6 each (1.8 in total).
		int priestresses = ai.Warriors.healersInBattle();
		float output = 1;
		if(priestresses > 1)
			output = 1.4f + (priestresses-1)*0.2f;

		return output / priestresses;
	}
}
