/*
 * Keeps the list of every minion spawned into the battle and answers the targeting and area-damage
 * queries that run against it. The constructor publishes the instance in ai.Minions, fills the
 * formation tables and starts a cleanup that reschedules itself every 5 seconds. The spawn methods
 * clone a prefab, call init on its aiMinion and add it to Units, and pulse forwards the frame time
 * to each unit. Destroyed units stay in Units until the next clean, so the queries and effects
 * filter on Alive, and reset destroys all units at once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class aiMinions
{
    // indexed by qty, then sequence
    float[][] OffsetY;
    /// <summary>
    /// Half-width of the random y jitter per group size: a lone unit varies by up to 1, and groups
    /// of 4 or more by only 0.1, which keeps larger groups close to their formation rows.
    /// </summary>
    float[] RandomY;

    List<aiMinion> Units;

    public aiMinions()
    {
        // Warriors reach this instance through the static ai.Minions, e.g. nearestUnit in
        // aiWarrior.nextTarget.
        ai.Minions = this;

        this.OffsetY = new float[8][];
        this.OffsetY[01] = new float[] { 0.0f };
        this.OffsetY[02] = new float[] { 0.6f, -0.6f };
        this.OffsetY[03] = new float[] { 0.0f, 0.8f, -0.8f };
        this.OffsetY[04] = new float[] { 0.3f, 0.9f, -0.3f, -0.9f };
        this.OffsetY[05] = new float[] { 0f, 0.5f, 1.0f, -0.5f, -1f };
        this.OffsetY[06] = new float[] { 0.2f, 0.6f, 1.0f, -0.2f, -0.6f, -1f };
        this.OffsetY[07] = new float[] { 0f, 0.4f, 0.7f, 1f, -0.4f, -0.7f, -1f };

        this.RandomY = new float[8];
        this.RandomY[01] = 1f;
        this.RandomY[02] = 0.4f;
        this.RandomY[03] = 0.2f;
        this.RandomY[04] = 0.1f;
        this.RandomY[05] = 0.1f;
        this.RandomY[06] = 0.1f;
        this.RandomY[07] = 0.1f;

        this.Units = new List<aiMinion>();

        // First cleanup in 5 seconds; clean schedules the next one itself, which makes a repeating
        // cycle.
        Clock.evt(this.clean, 5f);
    }

    public void pulse(float deltatime)
    {
        // Units must not be added to while this foreach runs; a spawn called from inside a unit's
        // pulse would make the enumerator throw.
        foreach (aiMinion Unit in this.Units)
        {
            Unit.pulse(deltatime);
        }
    }

    public void clean()
    {
        // Survivors are filtered into a new list and the reference is swapped, instead of removing
        // items from the list being enumerated; their order is kept.
        List<aiMinion> keepers = new List<aiMinion>();
        foreach (aiMinion c in this.Units)
        {
            if (!c.Destroyed)
            {
                keepers.Add(c);
            }
        }
        this.Units = keepers;

        Clock.evt(this.clean, 5);
    }

    public int spawn(float offset, string prefab, int qty, int line)
    {
        Vector3 pos;

        // The value returned is the Index of the last unit spawned. It stays 1 when
        // every clone fails or qty is 0.
        int lastIndex = 1;

        for (int x = 0; x < qty; x++)
        {
            pos = new Vector3(-offset - line * 1, -2.6f + this.OffsetY[qty][x], 0);

            // random variance
            pos.x += UnityEngine.Random.Range(-0.2f, 0.2f);
            // Continuing that example, RandomY[3] is 0.2, so that unit lands between -2.0 and
            // -1.6.
            pos.y += UnityEngine.Random.Range(-this.RandomY[qty], this.RandomY[qty]);

            GameObject go = Prefabs.cloneMinion(prefab, Root.Minions, pos);
            // A failed clone is skipped without a retry, so fewer than qty units can be added.
            if (go != null)
            {
                aiMinion minion = go.GetComponent<aiMinion>();
                minion.init();
                this.Units.Add(minion);
                lastIndex = minion.Index;
            }
        }
        return lastIndex;
    }

    public void spawnKing(string prefab, int qty, int line)
    {
        Vector3 pos;
        for (int x = 0; x < qty; x++)
        {
            // Same formation as spawn, but the base x is fixed at -10, cloning goes through
            // Prefabs.clone instead of cloneMinion, and nothing is returned; the same qty limits
            // apply.
            pos = new Vector3(-10 - line * 1, -2.6f + this.OffsetY[qty][x], 0);

            // random variance
            pos.x += UnityEngine.Random.Range(-0.2f, 0.2f);
            pos.y += UnityEngine.Random.Range(-this.RandomY[qty], this.RandomY[qty]);

            GameObject go = Prefabs.clone(prefab, Root.Minions, pos);
            if (go != null)
            {
                aiMinion minion = go.GetComponent<aiMinion>();
                minion.init();
                this.Units.Add(minion);
            }
        }
    }

    public void spawnAt(string prefab, Vector3 pos)
    {
        // Places one unit at exactly the given position, with no formation offset or jitter.
        GameObject go = Prefabs.clone(prefab, Root.Minions, pos);
        if (go != null)
        {
            aiMinion minion = go.GetComponent<aiMinion>();
            minion.init();
            this.Units.Add(minion);
        }
    }

    public void victory()
    {
        foreach (aiMinion m in this.Units)
        {
            // Only living minions get victory; dead or destroyed ones are left alone.
            if (m.Alive)
            {
                m.victory();
            }
        }
    }

    public bool anyAlive()
    {
        foreach (aiMinion m in this.Units)
        {
            if (m.Alive)
            {
                return true;
            }
        }
        return false;
    }

    public aiMinion nearestUnit(float px, float py, float minx = -8f)
    {
        Vector3 pos = new Vector3(px, py, 0);
        // With no living unit at or right of minx the result is null. Ties keep the earlier unit
        // because the comparison is strict.
        float min = 999999f;
        aiMinion wanted = null;
        foreach (aiMinion m in this.Units)
        {
            // minx defaults to -8 and ignores minions left of that line; aiWarrior passes -5 while
            // it holds.
            if (m.Alive && m.Pos.x >= minx)
            {
                float d = m.distanceTo(pos);
                if (d < min)
                {
                    wanted = m;
                    min = d;
                }
            }
        }
        return wanted;
    }

    public aiMinion nearestUnitInRange(float px, float py, float range)
    {
        Vector3 pos = new Vector3(px, py, 0);
        float min = 999999f;
        aiMinion wanted = null;
        foreach (aiMinion m in this.Units)
        {
            if (m.Alive)
            {
                float d = m.distanceTo(pos);
                // Both bounds are strict: a minion at exactly range is not returned.
                if (d < min && d < range)
                {
                    wanted = m;
                    min = d;
                }
            }
        }
        return wanted;
    }

    /// <summary>
    /// Returns the living minion nearest to m, preferring those to its right. Units whose exact
    /// type equals exclude are skipped; subclasses of it are not.
    /// </summary>
    public aiMinion nearbyAlly(aiMinion m, Type exclude = null)
    {
        aiMinion wanted = null;

        float min = 9999999;
        float dx, dy, d;

        foreach (aiMinion M in this.Units)
        {
            // First pass: only allies strictly to the right of m. Squared distance ranks them the
            // same as true distance, without a square root.
            if (M.Alive && M != m && M.Pos.x > m.Pos.x)
            {
                if (exclude != null)
                {
                    if (M.GetType() == exclude)
                    {
                        continue;
                    }
                }
                dx = M.Pos.x - m.Pos.x;
                dy = M.Pos.y - m.Pos.y;
                d = dx * dx + dy * dy;
                if (d < min)
                {
                    wanted = M;
                    min = d;
                }
            }
        }

        // The second pass runs only when the first found nobody, so min still holds its start
        // value and any living ally other than m qualifies.
        if (wanted != null)
        {
            return wanted;
        }

        foreach (aiMinion M in this.Units)
        {
            if (M.Alive && M != m)
            {
                if (exclude != null)
                {
                    if (M.GetType() == exclude)
                    {
                        continue;
                    }
                }
                dx = M.Pos.x - m.Pos.x;
                dy = M.Pos.y - m.Pos.y;
                d = dx * dx + dy * dy;
                if (d < min)
                {
                    wanted = M;
                    min = d;
                }
            }
        }

        return wanted;
    }

    public List<aiMinion> unitsInSight(float minx)
    {
        List<aiMinion> xs = new List<aiMinion>();

        foreach (aiMinion m in this.Units)
        {
            // Units whose Index is 18 are left out of the list even when they are alive and past
            // minx.
            if (m.Alive && m.Pos.x >= minx && m.Index != 18)
            {
                xs.Add(m);
            }
        }

        return xs;
    }

    public aiMinion leftmostMinion()
    {
        // The first living unit left of 999999 replaces this start value; the result is null when
        // none is alive.
        float x = 999999;
        aiMinion wanted = null;

        foreach (aiMinion m in this.Units)
        {
            if (m.Alive)
            {
                if (m.Pos.x < x)
                {
                    wanted = m;
                    x = m.Pos.x;
                }
            }
        }

        return wanted;
    }

    public aiMinion unitWithLowestHealth(int exclude_index)
    {
        // Starting at 1 means a unit at full health is never returned. E.g. a minion at 30 of 120
        // HP has ratio 0.25 and beats one at 0.5. Every unit whose Index equals exclude_index is
        // skipped.
        float lowest = 1f;
        aiMinion wanted = null;

        foreach (aiMinion m in this.Units)
        {
            if (m.Alive)
            {
                if (m.Index != exclude_index)
                {
                    float ratio = m.HP / m.TotalHP;
                    if (ratio < lowest)
                    {
                        wanted = m;
                        lowest = ratio;
                    }
                }
            }
        }

        return wanted;
    }

    public void splashImpact(float damage, Vector3 pos, float radiusx)
    {
        // The blast area is an ellipse three quarters as tall as it is wide. Radii are squared
        // once here and passed to withinEllipse for every unit, e.g. radiusx 2 gives rx2 4 and ry2
        // 2.25.
        float radiusy = radiusx * 0.75f;
        float rx2 = radiusx * radiusx;
        float ry2 = radiusy * radiusy;
        foreach (aiMinion m in this.Units)
        {
            if (m.Alive && m.withinEllipse(pos.x, pos.y, rx2, ry2))
            {
                m.takeMagicDamage(damage);
            }
        }
    }

    public void splashShock(float damage, Vector3 pos, float radiusx)
    {
        // Same ellipse as splashImpact; each minion inside is passed to shocked instead of taking
        // magic damage.
        float radiusy = radiusx * 0.75f;
        float rx2 = radiusx * radiusx;
        float ry2 = radiusy * radiusy;
        foreach (aiMinion m in this.Units)
        {
            if (m.Alive && m.withinEllipse(pos.x, pos.y, rx2, ry2))
            {
                m.shocked(damage);
            }
        }
    }

    public void splashPoison(float damage, Vector3 pos, float radiusx)
    {
        // Same ellipse again; here the damage goes through takePoisonDamage.
        float radiusy = radiusx * 0.75f;
        float rx2 = radiusx * radiusx;
        float ry2 = radiusy * radiusy;
        foreach (aiMinion m in this.Units)
        {
            if (m.Alive && m.withinEllipse(pos.x, pos.y, rx2, ry2))
            {
                m.takePoisonDamage(damage);
            }
        }
    }

    public void reset()
    {
        foreach (aiMinion m in this.Units)
        {
            // Every unit, dead or alive, is destroyed. The list is emptied only after the loop, so
            // enumeration finishes first.
            m.destroy();
        }
        this.Units.Clear();
    }
}
