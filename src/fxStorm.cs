/*
 * Spell 3 fires a series of lightning rays half a second apart: the first at the minion nearest
 * the chosen point, the rest at minions picked at random from those in sight. cast fills Targets
 * with one entry per ray, null where no minion was found, and each scheduled oneRay reads the next
 * entry through RayIndex. A ray with a target strikes there and deals shock splash damage; a null
 * entry strikes a random spot and deals no damage.
 */
using System.Collections.Generic; // List<>

public class fxStorm : fxSpell
{
    float Damage;
    int RayIndex;
    List<aiMinion> Targets;
    string[] StrikePrefabs;


    public fxStorm() : base( 3 )
    {
        // Reads paths from Game.FX, so GameFX must exist before this spell is built.
        StrikePrefabs = new string[] {
            Game.FX.Spell3Strike1,
            Game.FX.Spell3Strike2,
            Game.FX.Spell3Strike3
        };
    }


    public override bool validatePos( UnityEngine.Vector2 pos, out UnityEngine.Vector2 vpos )
    {
        bool ok = true;

        vpos = pos;

        // Positions are refused, never clamped, when y is outside -4.5 to -1 or x is past the
        // castle edge.
        if ( pos.y > -1 || pos.y < -4.5f )
        {
            ok = false;
        }

        float castlex = BattleField.castleX( pos.y );
        if ( pos.x > castlex )
        {
            ok = false;
        }

        return ok;
    }


    public override bool cast( UnityEngine.Vector2 pos )
    {
        Damage = GameSetup.spellDamage( Index, -1 );
        float duration = GameSetup.spellDuration( Index, -1 );
        // Two rays per second, rounded up: duration 2.2 gives 5 rays at 0.1, 0.6, 1.1, 1.6 and 2.1
        // s.
        int rayCount = UnityEngine.Mathf.CeilToInt( duration * 2 );
        RayIndex = 0;

        for ( int i = 0 ; i < rayCount ; ++i )
        {
            Clock.evt( oneRay, 0.1f + i * 0.5f, false );
        }

        aiMinion nearest = ai.Minions.nearestUnit( pos.x, pos.y, -8.0f );
        Targets = new List<aiMinion>();
        // The list is complete when cast returns, and the first ray is due only 0.1 s later.
        Targets.Add( nearest );

        List<aiMinion> enemies = ai.Minions.unitsInSight( -10.0f );
        for ( int i = 1 ; i < rayCount ; ++i )
        {
            if ( enemies.Count == 0 )
            {
                Targets.Add( null );
            }
            else
            {
                // A range up to Count - 0.1, floored, gives an index from 0 to Count - 1; the same
                // minion can be picked more than once.
                int pick = UnityEngine.Mathf.FloorToInt( UnityEngine.Random.Range( 0.0f, enemies.Count - 0.1f ) );
                Targets.Add( enemies[pick] );
            }
        }

        return true;
    }


    void oneRay()
    {
        aiMinion e = Targets[RayIndex];
        if ( e == null )
        {
            UnityEngine.Vector3 pos = new UnityEngine.Vector3( 0, 0, 0 );
            pos.x = UnityEngine.Random.Range( -6f, 4f );
            pos.y = UnityEngine.Random.Range( -1f, -3f );
            pos.z = BattleField.y2z( pos.y );
            // The strike prefab cycles through the three variants by ray number.
            Prefabs.clone( StrikePrefabs[RayIndex % 3], Root.FX, pos, 0 );
        }
        else
        {
            UnityEngine.Vector3 pos = new UnityEngine.Vector3( e.Pos.x, e.Pos.y, 0 );
            // The strike sits 0.1 below the minion and takes its z from that adjusted y.
            pos.y -= 0.1f;
            pos.z = BattleField.y2z( pos.y );
            Prefabs.clone( StrikePrefabs[RayIndex % 3], Root.FX, pos, 0 );
            ai.Minions.splashShock( Damage, e.Pos, 1 );
        }

        Juke.Box.storm();
        RayIndex++;
    }
}
