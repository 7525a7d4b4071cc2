/*
 * Tracks the player's deployed warriors and answers the queries and area effects that target them.
 * The constructor publishes itself in ai.Warriors and starts a 5-second cleanup that reschedules
 * itself; deploy clones a prefab, adds its aiWarrior to Units and then runs init. A static Hold
 * flag is shared by all warriors: regroup sets it and sends living units back, and removeHold,
 * which aiWarrior.nextTarget calls once a held warrior finds a target, clears it for everyone.
 * Destroyed units stay in Units until clean, so the queries check Alive.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class aiWarriors
{
    /// <summary>
    /// Static, so this is one flag for the whole warrior set; each aiWarrior also keeps its own
    /// Hold.
    /// </summary>
    public static bool Hold = false;

    //

    List<aiWarrior> Units;

    public aiWarriors()
    {
        ai.Warriors = this;

        this.Units = new List<aiWarrior>();

        Clock.evt(this.clean, 5f, true);
    }

    public void pulse(float deltatime)
    {
        foreach (aiWarrior Unit in this.Units)
        {
            Unit.pulse(deltatime);
        }
    }

    public void clean()
    {
        // Builds a new list instead of removing during enumeration; the survivors keep their
        // order.
        List<aiWarrior> keepers = new List<aiWarrior>();
        foreach (aiWarrior c in this.Units)
        {
            if (!c.Destroyed)
            {
                keepers.Add(c);
            }
        }
        this.Units = keepers;

        Clock.evt(this.clean, 5, true);
    }

    public bool deploy(string prefab, Vector2 pos)
    {
        GameObject go = Prefabs.cloneWarrior(prefab, Root.Warriors, new Vector3(pos.x, pos.y, BattleField.y2z(pos.y)));
        // A failed clone leaves Units unchanged and reports false.
        if (go == null)
        {
            return false;
        }
        aiWarrior warrior = go.GetComponent<aiWarrior>();
        // The warrior joins Units before init. init hides it and schedules joinBattle after 0.6
        // seconds, and during that wait the warrior is Alive and is seen by these queries.
        this.Units.Add(warrior);
        warrior.init();
        return true;
    }

    public void regroup()
    {
        Hold = true;
        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                Unit.regroup();
            }
        }
    }

    public void removeHold()
    {
        Hold = false;
        foreach (aiWarrior Unit in this.Units)
        {
            // Clears every unit's own Hold, including dead ones.
            Unit.Hold = false;
        }
    }

    public void defeat()
    {
        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                // Each living warrior dies after its own random delay of 0 to 1 second, so the
                // deaths are staggered.
                Clock.evt(Unit.die, UnityEngine.Random.Range(0f, 1f));
            }
        }
    }

    public bool anyUnitAlive()
    {
        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Dead warriors are skipped, so an empty list, or one with only dead units, counts as full.
    /// </summary>
    public bool allAtFullHP()
    {
        foreach (aiWarrior Unit in this.Units)
        {
            if (!Unit.Alive)
            {
                continue;
            }
            if (Unit.HP < Unit.TotalHP)
            {
                return false;
            }
        }
        return true;
    }

    public float manaOnBattlefield()
    {
        float mana = 0f;
        foreach (aiWarrior Unit in this.Units)
        {
            if (!Unit.Alive)
            {
                continue;
            }
            // Each living warrior counts its mana cost scaled by its remaining health, e.g. cost
            // 10 at 60 of 100 HP adds 6.
            mana += GameSetup.warriorManaCost(Unit.Index) * (Unit.HP / Unit.TotalHP);
        }
        return mana;
    }

    public int healersInBattle()
    {
        int qty = 0;
        foreach (aiWarrior Unit in this.Units)
        {
            if (!Unit.Alive)
            {
                continue;
            }
            if (Unit.IsHealer)
            {
                qty += 1;
            }
        }
        return qty;
    }

    /// <summary>
    /// Only warriors at or right of minx, with y between miny and maxy inclusive, are considered.
    /// The nearest by squared distance wins, and the result is null if none qualifies.
    /// </summary>
    public aiWarrior nearestUnitWithinBounds(float px, float py, float minx, float miny, float maxy)
    {
        aiWarrior wanted = null;

        float dx, dy, dist2;

        float min = 999999f;
        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                Vector3 p = Unit.Pos;
                if (p.x >= minx && p.y >= miny && p.y <= maxy)
                {
                    dx = p.x - px;
                    dy = p.y - py;
                    dist2 = dx * dx + dy * dy;
                    if (dist2 < min)
                    {
                        wanted = Unit;
                        min = dist2;
                    }
                }
            }
        }

        return wanted;
    }

    public aiWarrior nearestUnit(float px, float py)
    {
        float dx, dy, dist2;

        float min = 999999f;
        aiWarrior wanted = null;
        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                dx = Unit.Pos.x - px;
                dy = Unit.Pos.y - py;

                dist2 = dx * dx + dy * dy;

                if (dist2 < min)
                {
                    wanted = Unit;
                    min = dist2;
                }
            }
        }

        return wanted;
    }

    public aiWarrior nearestUnitInRange(float px, float py, float range)
    {
        float dx, dy, dist2;
        float min = 999999f;

        // range is squared once so the loop can compare squared distances. E.g. range 3 gives 9,
        // and a warrior at exactly 3 counts because the test is <=.
        float range2 = range * range;

        aiWarrior wanted = null;
        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                dx = Unit.Pos.x - px;
                dy = Unit.Pos.y - py;

                dist2 = dx * dx + dy * dy;

                if (dist2 < min && dist2 <= range2)
                {
                    wanted = Unit;
                    min = dist2;
                }
            }
        }

        return wanted;
    }

    public aiWarrior unitWithLowestHealth(aiWarrior exclude)
    {
        // Starting at 1 skips warriors at full health; the result is null when every other warrior
        // is full.
        float lowest = 1f;
        aiWarrior wanted = null;

        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                // Compares Index rather than the reference, so every warrior that shares exclude's
                // Index is skipped; exclude must not be null.
                if (Unit.Index != exclude.Index)
                {
                    float ratio = Unit.HP / Unit.TotalHP;
                    if (ratio < lowest)
                    {
                        wanted = Unit;
                        lowest = ratio;
                    }
                }
            }
        }

        return wanted;
    }

    public void restoreAll()
    {
        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                Unit.restore();
            }
        }
    }

    // fireball

    public void splashImpact(float damage, Vector3 pos, float radiusx)
    {
        float dx, dy;

        // The fireball ellipse is half as tall as it is wide. E.g. radiusx 2 gives rx2 4 and ry2
        // 1; a warrior 1 to the right and 0.8 up scores 0.25 + 0.64 = 0.89 and is hit.
        float radiusy = radiusx * 0.5f;

        float rx2 = radiusx * radiusx;
        float ry2 = radiusy * radiusy;

        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                dx = Unit.Pos.x - pos.x;
                dy = Unit.Pos.y - pos.y;
                if (((dx * dx) / (rx2)) + ((dy * dy) / (ry2)) <= 1f)
                {
                    // Damage goes through takeMagicDamage, so each warrior's magic armor reduces
                    // it.
                    Unit.takeMagicDamage(damage);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same ellipse as splashImpact, so true here means a splashImpact at the same pos and
    /// radius would hit at least one warrior.
    /// </summary>
    public bool anyUnitWithinEllipse(Vector3 pos, float radiusx)
    {
        float dx, dy;

        float radiusy = radiusx * 0.5f;

        float rx2 = radiusx * radiusx;
        float ry2 = radiusy * radiusy;

        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                dx = Unit.Pos.x - pos.x;
                dy = Unit.Pos.y - pos.y;
                if (((dx * dx) / (rx2)) + ((dy * dy) / (ry2)) <= 1f)
                {
                    return true;
                }
            }
        }

        return false;
    }

    public void boulderImpact(float damage, float px, float py, float rx, float ry)
    {
        float dx, dy;

        foreach (aiWarrior Unit in this.Units)
        {
            if (Unit.Alive)
            {
                // Rectangle test: a warrior is hit when it is within rx horizontally and ry
                // vertically, edges included.
                dx = Mathf.Abs(Unit.Pos.x - px);
                dy = Mathf.Abs(Unit.Pos.y - py);
                if (dx <= rx && dy <= ry)
                {
                    // Boulders count as melee, so melee armor applies.
                    Unit.takeMeleeDamage(damage);
                }
            }
        }
    }

    public void reset()
    {
        foreach (aiWarrior m in this.Units)
        {
            // Every warrior, alive or dead, is destroyed before the list is cleared.
            m.destroy();
        }
        this.Units.Clear();
    }
}
