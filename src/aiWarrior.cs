using System;
using UnityEngine;

/// <summary>
/// A player-side fighter. Three timer loops drive it: nextTarget every second, attack every
/// AttackFreq, and cast every CastFreq. pulse moves it every frame.
/// </summary>
public class aiWarrior : aiUnit
{
    public int Index;

    public bool IsMelee = true;

    public bool IsRange;
    public bool IsHealer;

    aiMinion Target;
    aiMinion TargetReached;

    aiMinion InflictTarget;

    Vector3 TargetPos;

    float Speed;

    bool Moving;
    [HideInInspector]
    public bool Hold;

    protected bool Casting;

    protected bool Attacking;

    protected bool TargetInRange;

    float ArmorMelee;
    float ArmorMagic;

    float AttackRange;
    float AttackFreq;
    protected float AttackMelee;
    protected float AttackMagic;

    // attacking motions and durantion

    protected string[] MotionMelee;
    protected float[] TimeMelee;
    protected float TimeFire;
    protected float TimeCast;

    // casting motions and durations

    protected float CastValue;
    protected float CastFreq;  // run a cast evaluation every x seconds

    // restore

    GameObject RestoreFX1;
    GameObject RestoreFX2;
    ClockEvent RestoreTimer;

    public override void init()
    {
        base.init();

        // init class variables

        this.Moving = false;
        this.Target = null;
        this.Hold = false;
        this.Casting = false;
        this.Attacking = false;
        this.TargetInRange = false;

        this.TargetPos = new Vector3(0f, 0f, 0f);

        // compute stats

        int level = Game.API.Data.Warrior[this.Index];

        this.TotalHP = GameSetup.warriorHP(this.Index, level);
        this.HP = this.TotalHP;
        this.AttackMelee = GameSetup.warriorMeleeDamage(this.Index, level);
        this.AttackMagic = GameSetup.warriorMagicDamage(this.Index, level);
        this.ArmorMelee = 0.01f * GameSetup.warriorMeleeArmor(this.Index, level);
        this.ArmorMagic = 0.01f * GameSetup.warriorMagicArmor(this.Index, level);
        this.AttackRange = GameSetup.warriorAttackRange(this.Index);
        this.AttackFreq = GameSetup.warriorAttackFreq(this.Index);
        this.CastFreq = GameSetup.warriorCastFreq(this.Index);
        this.Speed = GameSetup.warriorSpeed(this.Index);

        this.CastValue = GameSetup.warriorCast(this.Index, level);

        // default motion/time

        this.MotionMelee = new string[] { "Melee" };
        this.TimeMelee = new float[] { 1f };
        this.TimeFire = 1f;
        this.TimeCast = 1f;

        // let the warriors initialize TimeX for each of their motions
        //
        // this is required for attackEnd to work for all units

        this.initSpecific();

        // start hidden and wait for the deploy moment

        this.gameObject.SetActive(false);

        // joinBattle runs once, after 0.6 s. It starts the nextTarget and attack loops, and the
        // cast loop when CastFreq is positive, with the first cast 4 s later.
        Clock.evt(this.joinBattle, 0.6f);
    }

    protected virtual void initSpecific()
    {
    }

    // this is called shortly afer deployment, so we can
    // hide the clone while he's moving to the fight spot

    protected virtual void joinBattle()
    {
        if (!Alive || Destroyed)
        {
            return;
        }

        this.gameObject.SetActive(true);
        this.nextTarget();
        this.attack();
        if (CastFreq > 0)
        {
            Clock.evt(this.cast, 4f);
        }
    }

    public void pulse(float deltatime)
    {
        if (this.Moving && this.Alive && !this.Destroyed)
        {

            // this.Moving: Target == null:   uphill against a stack of melee who are not our target
            // this.Moving: Target != null:   downhill towards any minion

            // move towards TargetPos

            if (this.Target == null)
            {
                // uphill
                if (Hold)
                {
                    this.Pos = Vector3.MoveTowards(this.Pos, TargetPos, this.Speed * 1.5f * deltatime);
                }
                else
                {
                    this.Pos = Vector3.MoveTowards(this.Pos, TargetPos, this.Speed * 1.5f * deltatime);
                }

                // set depth
                this.Pos.z = BattleField.y2z(this.Pos.y);

                // apply to sprite
                transform.localPosition = this.Pos;

                this.sRenderer.flipX = (TargetPos.x < this.Pos.x);

                // This exact equality works because MoveTowards returns the target itself once it
                // gets within one step.
                if (this.Pos == this.TargetPos)
                {
                    this.aIdle();
                    this.Moving = false;
                    this.sRenderer.flipX = true;
                }
            }
            else
            {
                if (!this.Target.Alive)
                {
                    // downhill, if target was killed by someone else

                    this.Moving = false;
                    this.aIdle();

                    // look at nextTarget() later
                    return;
                }

                // moving while target is to our right, while we are stuck at BattleX?

                // (melees are to our LEFT, and we stop there and cannot reach past them)

                if (this.Target.Pos.x < GameSetup.BattleX && this.Pos.x == GameSetup.BattleX)
                {
                    this.aIdle();
                }
                else
                {
                    // downhill, default
                    this.Pos = Vector3.MoveTowards(this.Pos, this.Target.Pos, this.Speed * deltatime);

                    // if I get too close to the battlefield left limit, stop
                    // if I'm too far to the left, it will look ugly
                    if (Pos.x < GameSetup.BattleX)
                    {
                        Pos.x = GameSetup.BattleX;
                    }

                    // set depth
                    this.Pos.z = BattleField.y2z(this.Pos.y);

                    // apply to sprite
                    transform.localPosition = this.Pos;
                }

                this.sRenderer.flipX = (this.Target.Pos.x < this.Pos.x);

                // let's make sure we're close enough
                float checkrange = this.Target.distanceTo(this.Pos);
                // The 1.25 factor gives reach some slack beyond AttackRange. TargetReached lets
                // attack strike this target even if it then drifts just past that slack.
                if (checkrange < this.AttackRange * 1.25f)
                {
                    this.TargetReached = this.Target;
                    this.Moving = false;
                    this.aIdle();
                }
            }
        }
    }

    private void nextTarget()
    {
        if (this.Destroyed)
        {
            return;
        }

        if (!this.Alive)
        {
            return;
        }

        // do not start walking towards the next target
        // while attacking or casting
        //
        // wait a bit and try later

        if (this.Casting || this.Attacking || this.TargetInRange)
        {
            Clock.evt(this.nextTarget, 0.5f);
            return;
        }

        if (this.Target != null)
        {
            if (this.Target.Alive)
            {
                // drop a target that is fleeing faster than us

                float checkrange = this.Target.distanceTo(this.Pos);
                // A target is dropped only when it is to the right, out of reach, and at least as
                // fast as this warrior.
                if (this.Pos.x < this.Target.Pos.x)
                {
                    if (checkrange > this.AttackRange * 1.25f)
                    {
                        if (this.Target.Speed >= this.Speed)
                        {
                            this.Target = null;
                        }
                    }
                }
            }
            else
            {
                // it just died
                this.Target = null;
            }
        }

        // pick next/first closest target

        // only if we don't already have a target

        if (this.Target == null)
        {
            if (this.Hold)
            {
                // While holding, minx is -5 rather than -8, so only enemies further right pull the
                // warrior off its regroup.
                this.Target = ai.Minions.nearestUnit(this.Pos.x, this.Pos.y, -5);
            }
            else
            {
                this.Target = ai.Minions.nearestUnit(this.Pos.x, this.Pos.y, -8);
            }
        }

        // The first warrior to find a target ends the regroup hold for every warrior.
        if (aiWarriors.Hold)
        {
            if (this.Target != null)
            {
                ai.Warriors.removeHold();
            }
        }

        if (this.Target == null)
        {
            // no minion nearby, go towards them a bit

            if (!this.Moving && this.Pos.x < -4f)
            {
                this.TargetPos = new Vector3(UnityEngine.Random.Range(-4f, -2f), this.Pos.y, this.Pos.z);
                this.aMove();
                this.Moving = true;
            }

            if (!this.Moving)
            {
                this.aIdle();
                this.sRenderer.flipX = true;
            }
        }
        else
        {
            this.Target.engagedBy(this);
            float checkrange = this.Target.distanceTo(this.Pos);
            if (checkrange > this.AttackRange * 1.25f)
            {
                this.aMove();
                this.Moving = true;
            }
        }

        Clock.evt(this.nextTarget, 1);
    }

    private void cast()
    {
        if (this.Destroyed)
        {
            return;
        }

        if (!this.Alive)
        {
            return;
        }

        // if attacking, wait and try latter
        if (this.Attacking)
        {
            Clock.evt(this.cast, 0.5f);
            return;
        }

        // cast time, returns:
        //
        //    0: warrior cast nothing
        //
        //    x: warrior cast a non instant spell
        //       it will last for x seconds
        //       be careful not to have 'x' too high
        //       or the warrior will get stuck

        float castfor = this.castSpell();

        // while casting, the warrior stops and drops his target

        if (castfor > 0)
        {
            this.Moving = false;
            this.Target = null;

            this.Casting = true;

            Clock.evt(this.castEnd, castfor);
        }

        Clock.evt(this.cast, CastFreq);
    }

    // callback to end cast time
    private void castEnd()
    {
        this.Casting = false;
    }

    // return time in seconds of that spell

    protected virtual float castSpell()
    {
        return 0;
    }

    public void regroup()
    {
        // this is called when king stops moving forward
        // and goes back to midway point

        this.Target = null;

        // while running back to this point, don't get
        // distracted by minions

        this.Hold = true;

        // Index 5 regroups to x between 2.5 and 4, all others to between 1 and 4. A warrior
        // already inside that band only turns to face left.
        float stop = 1f;
        if (this.Index == 5)
        {
            stop = 2.5f;
        }

        if (this.Pos.x > stop && this.Pos.x < 4f)
        {
            sRenderer.flipX = true;
            return;
        }

        this.TargetPos = new Vector3(UnityEngine.Random.Range(stop, 4f), this.Pos.y, this.Pos.z);
        this.aMove();
        this.Moving = true;
    }

    //

    private void attack()
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        // do we have a target?
        // if not, we should be walking instead

        if (this.Target == null)
        {
            this.TargetInRange = false;
            Clock.evt(attack, 0.3f);
            return;
        }

        // is it alive?
        // nextTarget() will kick in and give us another target

        if (!this.Target.Alive)
        {
            this.TargetInRange = false;
            Clock.evt(attack, 0.3f);
            return;
        }

        // if casting, wait to finish and then attack
        if (this.Casting)
        {
            Clock.evt(attack, 0.5f);
            return;
        }

        // are we close enough?

        float checkrange = this.Target.distanceTo(this.Pos);
        // Past range counts as still approaching, unless this exact target was marked reached by
        // pulse.
        if (checkrange > this.AttackRange * 1.25f && this.Target != this.TargetReached)
        {
            // we are still moving

            this.TargetInRange = false;
            Clock.evt(attack, 0.1f);
            return;
        }

        // atack motion

        this.TargetReached = null;

        this.TargetInRange = true;
        this.sRenderer.flipX = (this.Target.Pos.x < this.Pos.x);

        if (this.IsMelee)
        {
            this.aMelee();

            // The target is captured now so the hit 0.3 s later lands on it even if Target changes
            // meanwhile.
            this.InflictTarget = this.Target;
            Clock.evt(inflictMelee, 0.3f);
            Clock.evt(pursueAfterAttack, 1f);
        }

        if (this.IsRange)
        {
            this.rangedAttack(this.Target);
        }

        this.Attacking = true;
        // Attacking stays true for 1 second whatever the motion length. nextTarget and cast wait
        // on it.
        Clock.evt(this.attackEnd, 1f);

        // next attack
        Clock.evt(this.attack, this.AttackFreq);
    }

    // callback to end attack time
    private void attackEnd()
    {
        this.Attacking = false;
    }

    protected virtual void rangedAttack(aiMinion target)
    {
    }

    private void pursueAfterAttack()
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        if (this.Target == null)
        {
            this.TargetInRange = false;
            return;
        }

        if (!this.Target.Alive)
        {
            // target is dead, bye
            this.TargetInRange = false;
            return;
        }

        // did the enemy move? if passed the limit, we must
        // turn the switch off to allow pursuit

        float checkrange = this.Target.distanceTo(this.Pos);
        if (checkrange > this.AttackRange * 1.25f)
        {
            // we are moving
            this.TargetInRange = false;
            return;
        }

        // stand and wait here for the next attack...
    }

    // melee or magic attack engine

    private void inflictMelee()
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        this.InflictTarget.takeMeleeDamage(this.AttackMelee);
        Game.Sounds.melee();
    }

    protected virtual void hpChanged()
    {
        uiHP.activate(this);
    }

    public override void takeMeleeDamage(float damage)
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        // With ArmorMelee 0.2, a 50 hit becomes 40. Health is clamped at 0 and triggers die, so
        // later hits return early.
        damage *= (1f - this.ArmorMelee);

        this.HP -= damage;
        if (this.HP > 0)
        {
            this.hitFlash();
        }
        else
        {
            this.HP = 0;
            this.die();
        }

        this.hpChanged();
    }

    public override void takeMagicDamage(float damage)
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        damage *= (1f - this.ArmorMagic);

        this.HP -= damage;
        if (this.HP > 0)
        {
            this.hitFlash();
        }
        else
        {
            this.HP = 0;
            this.die();
        }

        this.hpChanged();
    }

    // healers

    public void heal(float hp)
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        // Healing is capped at TotalHP.
        this.HP += hp;
        if (this.HP > this.TotalHP)
        {
            this.HP = this.TotalHP;
        }

        this.hpChanged();
    }

    //

    public void restore()
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        this.HP = this.TotalHP;
        this.hpChanged();

        // Effects of an earlier restore still showing go now, with their timer.
        this.removeRestoreFX();
        if (this.RestoreTimer != null)
        {
            this.RestoreTimer.cancel();
        }

        // effect on the ground
        this.RestoreFX1 = Prefabs.clone(Game.FX.HealGround, Root.GroundFX, new Vector3(this.Pos.x, this.Pos.y, 0));
        if (this.RestoreFX1 != null)
        {
            this.RestoreFX1.GetComponent<fxSprite>().follow(this.transform);
        }

        // effect on top of unit

        float qx = this.Pos.x;
        float qy = this.Pos.y - 0.1f;
        float qz = BattleField.y2z(qy);

        this.RestoreFX2 = Prefabs.clone(Game.FX.HealSparkle, Root.FX, new Vector3(qx, qy, qz));
        if (this.RestoreFX2 != null)
        {
            this.RestoreFX2.GetComponent<fxSprite>().follow(this.transform);
        }

        // Both effects are removed after 2 seconds, or by the next restore.
        this.RestoreTimer = Clock.evt(this.removeRestoreFX, 2f);
    }

    void removeRestoreFX()
    {
        if (this.RestoreFX1 != null)
        {
            Destroy(this.RestoreFX1);
        }

        if (this.RestoreFX2 != null)
        {
            Destroy(this.RestoreFX2);
        }
    }

    //

    protected void aIdle()
    {
        if (!this.Alive || this.Destroyed)
        {
            return;
        }

        this.playMotion("Idle");
    }

    private void aMove()
    {
        this.playMotion("Move");
    }

    private void aMelee()
    {
        int i = Numbers.randomIndex(this.MotionMelee.Length);
        this.playMotion(this.MotionMelee[i], this.aIdle, this.TimeMelee[i]);
    }

    private void aDie()
    {
        this.playMotion("Die");
    }

    /// <summary>
    /// Alive goes false at once so targeting skips the body. The fade starts 4 s later and destroys
    /// the object when it finishes.
    /// </summary>
    public virtual void die()
    {
        this.aDie();
        this.Alive = false;
        Clock.evt(this.fadeOut, 4);
    }
}
