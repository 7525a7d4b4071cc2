/*
 * Drives one enemy minion through self-rescheduling Clock.evt loops started from init. nextTarget
 * picks a warrior or the castle, attack strikes what is in range, and cast runs castSpell, but
 * only when CastFreq > 0. pulse(deltatime) moves the minion toward Target or MovePos and counts
 * down poison and stun. The loops share flags: Casting and Stunned pause targeting and attacks,
 * Attacking pauses casting, and TargetInRange pauses retargeting. Death ends every loop, and
 * Victory ends targeting and casting. Subclasses customize behaviour through initSpecific,
 * castSpell, rangedAttack and the other virtual members.
 */
using UnityEngine;

public class aiMinion : aiUnit {

	public int Index;
	public bool IsMelee = true;
	public bool IsRange = false;
	public bool IgnoreEnemy = false;
	/// <summary>
	/// Left of these x values, and while not Engaged, the minion neither casts nor looks for
	/// warrior targets.
	/// </summary>
	public float MinCastX = -7;
	public float MinTargetX = -12;

	protected aiWarrior Target;
	protected aiWarrior InflictTarget;

	protected string MotionIdle;
	protected string[] MotionMelee;
	protected string MotionFire;
	protected string MotionCast;
	protected float[] TimeMelee;
	protected float TimeFire;
	protected float TimeCast;

	/// <summary>
	/// Starts at 0.6 and is replaced by GameSetup.minionSpeed once pulse sets Ready.
	/// </summary>
	[HideInInspector] public float Speed;
	protected Vector3 MovePos;
	protected bool Moving;
	protected bool Engaged;
	protected aiWarrior EngagedBy;
	protected bool Ready;
	protected float SpeedScale;
	protected float PoisonTime;
	protected bool Stunned;
	protected float StunTime;
	protected bool ReachedCastle;
	protected float ArmorMelee;
	protected float ArmorMagic;
	protected float AttackRange;
	protected float AttackFreq;
	protected float AttackFactor;
	protected float CastFreq;
	protected float AttackMelee;
	protected float AttackMagic;
	protected bool Attacking;
	protected bool TargetInRange;
	protected bool Casting;
	protected bool Victory;
	protected bool FadeOutOnDie;

	public override void init () {
		base.init ();
		Moving = false;
		Target = null;
		SpeedScale = 1f;
		PoisonTime = 0f;
		Stunned = false;
		StunTime = 0f;
		Engaged = false;
		Victory = false;
		Ready = false;
		FadeOutOnDie = true;
		ReachedCastle = false;
		Attacking = false;
		Casting = false;
		TargetInRange = false;

		MotionIdle = "Idle";
		MotionMelee = new string[] { "Melee" };
		MotionFire = "Fire";
		MotionCast = "Cast";

		TimeMelee = new float[] { 0.5f };
		TimeFire = 1f;
		TimeCast = 1f;

		// The stats are read from GameSetup by Index first, so initSpecific can override any of
		// them. Armor is stored as a fraction: a value of 25 becomes 0.25.
		TotalHP = GameSetup.minionHP( Index );
		HP = TotalHP;
		AttackMelee = GameSetup.minionMeleeDamage( Index );
		AttackMagic = GameSetup.minionMagicDamage( Index );
		ArmorMelee = GameSetup.minionMeleeArmor( Index ) * .01f;
		ArmorMagic = GameSetup.minionMagicArmor( Index ) * .01f;
		Speed = .6f;
		AttackRange = GameSetup.minionAttackRange( Index );
		AttackFreq = GameSetup.minionAttackFreq( Index );
		CastFreq = GameSetup.minionCastFreq( Index );
		AttackFactor = 1f;

		// The order matters: initSpecific must run before the loops start, so that its IsMelee,
		// AttackRange or motion settings are already in place when chargeCastle, nextTarget and
		// attack run.
		initSpecific();
		chargeCastle();
		nextTarget();
		attack();
		if ( CastFreq > 0f ) {
			Clock.evt( cast, 1f );
		}
	}
		
	public virtual void initSpecific() {
	}



	public virtual void pulse( float deltatime ) {
		if ( !Alive || Destroyed ) {
			return;
		}
		// Ready flips once, when x first passes -10.
		if ( !Ready && Pos.x > -10f ) {
			Ready = true;
			Speed = GameSetup.minionSpeed( Index );
		}
		if ( PoisonTime > 0f ) {
			PoisonTime -= deltatime;
			if ( PoisonTime <= 0f ) {
				PoisonTime = 0f;
				SpeedScale = 1f;
				Rig.speed = 1f;
				AttackFactor = 1f;
			}
		}
		if ( Stunned ) {
			StunTime -= deltatime;
			if ( StunTime <= 0f ) {
				Stunned = false;
				StunTime = 0f;
			}
		}

		if ( Moving ) {
			if ( Target == null ) {
				Pos = Vector3.MoveTowards( Pos, MovePos, Speed * SpeedScale * deltatime );
				Pos.z = BattleField.y2z( Pos.y );
				transform.localPosition = Pos;
				sRenderer.flipX = true;
				// MoveTowards lands exactly on MovePos when the step covers the remaining
				// distance, so this test ends the charge and marks the castle as reached.
				if ( Pos == MovePos ) {
					Moving = false;
					ReachedCastle = true;
				}
			}
			else {
				Pos = Vector3.MoveTowards( Pos, Target.Pos, Speed * SpeedScale * deltatime );
				Pos.z = BattleField.y2z( Pos.y );
				transform.localPosition = Pos;
				sRenderer.flipX = ( Target.Pos.x > Pos.x );
				// The minion only stops on a target right of BattleField x - 0.9. Closer to the
				// left edge it keeps moving even when in range.
				if ( Vector3.Distance( Pos, Target.Pos ) <= AttackRange && Pos.x > GameSetup.BattleX-0.9f ) {
					Moving = false;
				}
			}
		}
	}

	public void victory() {
		if ( !Alive ) {
			return;
		}
		aIdle();
		Victory = true;
		Moving = false;
	}

	protected virtual void nextTarget() {
		if ( !Alive || Destroyed || Victory ) {
			return;
		}
		// While busy, the check repeats every 0.5; otherwise it repeats every 1.
		if ( Stunned || Casting || TargetInRange ) {
			Clock.evt( nextTarget, 0.5f );
			return;
		}
		if ( Pos.x < -7f && !Engaged ) {
			Clock.evt( nextTarget, 0.5f );
			return;
		}
		// Melee minions at the castle, and any with IgnoreEnemy, stay on the castle. chargeCastle
		// returns at once if ReachedCastle is already set.
		if ( IgnoreEnemy || ( ReachedCastle && IsMelee ) ) {
			chargeCastle();
		}
		else {
			if ( Target != null && !Target.Alive ) {
				Target = null;
			}
			if ( Target == null ) {
				if ( Pos.x >= MinTargetX ) {
					if ( IsMelee ) {
						// The search passes Pos.x - 2 as a bound and a y band of ±0.5 for melee;
						// ranged uses ±1. If both flags are set, the ranged result wins.
						Target = ai.Warriors.nearestUnitWithinBounds( Pos.x, Pos.y, Pos.x-2, Pos.y-0.5f, Pos.y+0.5f );
					}
					if ( IsRange ) {
						Target = ai.Warriors.nearestUnitWithinBounds( Pos.x, Pos.y, Pos.x-2, Pos.y-1, Pos.y+1 );
					}
				}
				if ( Target == null ) {
					chargeCastle();
				}
				else {
					Moving = true;
					aMove();
				}
			}
		}
		Clock.evt( nextTarget, 1f );
	}

	protected virtual void cast() {
		if ( !Alive || Destroyed || Victory ) {
			return;
		}
		if ( Stunned || Attacking ) {
			Clock.evt( cast, 0.5f );
			return;
		}
		if ( Pos.x < MinCastX && !Engaged ) {
			Clock.evt( cast, 0.5f );
			return;
		}
		// castSpell returns the cast duration, and 0 means nothing was cast. A cast stops movement
		// and drops Target, and castEnd clears Casting after that duration.
		float tcast = castSpell();
		if ( tcast > 0f ) {
			Moving = false;
			Target = null;
			Casting = true;
			Clock.evt( castEnd, tcast );
		}
		Clock.evt( cast, CastFreq );
	}

	void castEnd() {
		if ( !Alive ) {
			return;
		}
		Casting = false;
		if ( Target == null ) {
			chargeCastle();
		}
	}

	protected virtual float castSpell() {
		return 0f;
	}

	protected virtual void chargeCastle() {
		if ( !Alive ) {
			return;
		}
		if ( ReachedCastle ) {
			return;
		}
		// The minion halts AttackRange short of the castle edge at its own row. For example,
		// castleX 8 with range 1.5 gives a stop at 6.5.
		MovePos = new Vector3( BattleField.castleX(Pos.y), Pos.y, BattleField.y2z(Pos.y) );
		MovePos.x -= AttackRange;
		Moving = true;
		Target = null;
		aMove();
	}

	protected virtual void attack() {
		if ( !Alive || Destroyed ) {
			return;
		}
		if ( !Game.Castle.Alive ) {
			TargetInRange = false;
			return;
		}
		if ( Stunned || Casting ) {
			TargetInRange = false;
			Clock.evt( attack, 0.5f );
			return;
		}
		if ( ReachedCastle ) {
			TargetInRange = false;
			attackCastle();
			// At the castle, melee minions strike at half the rate: AttackFreq 1.5 reschedules
			// after 3.
			if ( IsMelee ) 
				Clock.evt( attack, AttackFreq * 2 );
			else
				Clock.evt( attack, AttackFreq );
			return;
		}
		if ( Target == null ) {
			TargetInRange = false;
			Clock.evt( attack, 0.1f );
			return;
		}
		if ( !Target.Alive ) {
			TargetInRange = false;
			Clock.evt( attack, 0.1f );
			return;
		}
		float dist = Vector3.Distance( Pos, Target.Pos );
		// The attack reach is 1.25 times the range at which pulse stops moving. With range 0.8,
		// the minion stops at 0.8 and keeps attacking up to 1.0, so small drift does not break the
		// attack.
		if ( dist <= AttackRange * 1.25f ) {
			TargetInRange = true;
			attackTarget();
		}
		else {
			TargetInRange = false;
			Moving = true;
			aMove();
			Clock.evt( attack, 0.1f );
			return;
		}
		Clock.evt( attack, AttackFreq );
	}

	protected virtual void attackCastle() {
		sRenderer.flipX = true;
		float anim = 1f;
		if ( IsMelee ) {	
			anim = aMelee();
			// The damage lands 0.4 after the swing starts, scaled by speed: poisoned at SpeedScale
			// 0.5, it lands after 0.8.
			Clock.evt( inflictMeleeToCastle, 0.4f / SpeedScale );
		}
		if ( IsRange ) {	
			anim = rangedAttack( Target );
		}
		Attacking = true;
		Clock.evt( attackEnd, anim );
	}

	protected void attackEnd() {
		Attacking = false;
	}

	protected virtual float rangedAttack( aiWarrior target ) {
		return 1f;
	}

	protected virtual void inflictMeleeToCastle() {
		if ( !Alive || Destroyed ) {
			return;
		}
		Game.Castle.takeMeleeDamage( AttackMelee*AttackFactor );
	}

	void attackTarget() {
		sRenderer.flipX = ( Target.Pos.x > Pos.x );
		float anim = 1f;
		if ( IsMelee ) {	
			anim = aMelee();
			// The target is captured here, so a retarget before the hit lands does not move the
			// damage to another warrior.
			InflictTarget = Target;
			Clock.evt( inflictMeleeToTarget, 0.4f / SpeedScale );
		}
		if ( IsRange ) {	
			anim = rangedAttack( Target );
		}
		Attacking = true;
		Clock.evt( attackEnd, anim );
	}

	void inflictMeleeToTarget() {
		if ( !Alive || Destroyed ) {
			return;
		}
		InflictTarget.takeMeleeDamage( AttackMelee*AttackFactor );
		Game.Sounds.melee();
	}

	public virtual float distanceTo( Vector3 pos ) {
		float x = pos.x - Pos.x;
		float y = pos.y - Pos.y;
		return Mathf.Sqrt(x*x + y*y);
	}

	/// <summary>
	/// rx2 and ry2 are squared radii. An offset of (1, 1) with rx2 = 4 and ry2 = 1 gives 0.25 + 1 =
	/// 1.25, so the point is outside.
	/// </summary>
	public virtual bool withinEllipse( float px, float py, float rx2, float ry2 ) {
		float x = Pos.x - px;
		float y = Pos.y - py;
		if ( x*x/rx2 + y*y/ry2 <= 1f ) {
			return true;
		}
		return false;
	}

	public void healPct( float pct ) {
		// pct is a fraction of TotalHP: 0.25 of 200 adds 50, capped at TotalHP.
		HP += pct * TotalHP;
		if ( HP > TotalHP ) {
			HP = TotalHP;
		}
		uiHP.activate(this);
	}

	public void heal( float hp ) {
		HP += hp;
		if ( HP > TotalHP ) {
			HP = TotalHP;
		}
		uiHP.activate(this);
	}

	public void engagedBy( aiWarrior unit ) {
		Engaged = true;
		EngagedBy = unit;
	}

	protected virtual void takeDamage( float damage ) {
		Engaged = true;
		HP -= damage;
		if ( HP <= 0f ) {
			HP = 0f;
			die();
		}
		uiHP.activate(this);
	}

	public override void takeMeleeDamage( float damage ) {
		if ( !Alive || Destroyed ) {
			return;
		}
		// Armor scales the incoming damage: 100 damage against ArmorMelee 0.25 deals 75.
		takeDamage( damage*(1f-ArmorMelee) );

		hitFlash(1f,.3f,.3f,5);
	}

	public override void takeMagicDamage( float damage ) {
		if ( !Alive || Destroyed ) {
			return;
		}
		takeDamage( damage*(1f-ArmorMagic) );

		hitFlash(1f,.3f,.3f,5);
	}

	public override void takePoisonDamage( float damage ) {
		if ( !Alive || Destroyed ) {
			return;
		}
		takeDamage( damage*(1f-ArmorMagic) );

		hitFlash(.3f,1f,.3f,5);

		if ( Alive ) {
			// Each hit resets the slow to 2 rather than adding to it. pulse restores full speed
			// and attack when it runs out.
			PoisonTime = 2f;
			Rig.speed = SpeedScale = 0.5f;
			AttackFactor = 0.5f;
		}
	}

	public virtual void shocked( float damage ) {
		if ( !Alive || Destroyed ) {
			return;
		}
		takeDamage( damage*(1f-ArmorMagic) );
		hitFlash( .51f, 1f, 1f, 5 );
		if ( Alive ) {
			playMotion( "Shock", aIdle, 1f );
			Stunned = true;
			StunTime = 2f;
			Moving = false;
			// Clearing Target and Moving leaves the minion idle until nextTarget picks again after
			// the stun.
			Target = null;
		}
	}

	protected void aIdle() {
		playMotion( MotionIdle );
	}

	protected float aMelee() {
		// An empty MotionMelee skips the animation and returns 0.5. Otherwise TimeMelee needs at
		// least as many entries as MotionMelee, because both are read with the same random index.
		if ( MotionMelee.Length == 0 ) {
			return 0.5f;
		}
		int index = Numbers.randomIndex( MotionMelee.Length );
		playMotion( MotionMelee[index], aIdle, TimeMelee[index] );
		return TimeMelee[index];
	}

	protected void aMove() {
		playMotionAt( "Move", Random.Range(0, .5f) );
	}

	protected void aCast() {
		playMotion( MotionCast, aIdle, TimeCast );
	}

	protected void aFire() {
		playMotion( MotionFire, aIdle, TimeFire );
	}

	protected void aDie() {
		playMotion( "Die" );
	}

	protected virtual void die() {
		// The poison slow is cleared first, so the Die motion plays at normal speed.
		PoisonTime = 0f;
		SpeedScale = 1f;
		Rig.speed = 1f;

		XUI.Mana.manaReward( GameSetup.minionReward(Index) );

		aDie();
		Alive = false;
		if ( FadeOutOnDie ) {
			Clock.evt( fadeOut, 4f );
		}
		Battle.Field.minionKilled(this);
	}
}
