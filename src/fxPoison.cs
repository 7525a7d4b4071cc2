/// <summary>
/// Spell 1 splashes poison at a point, then lays a looping ground puddle that fades in, damages
/// minions every half second for the spell's duration and fades out. cast schedules the whole
/// sequence on the clock; Pos, Loop and LoopRenderer are shared by the callbacks and hold the
/// latest cast.
/// </summary>
public class fxPoison : fxSpell
{
    UnityEngine.Vector3 Pos;
    float Duration;
    UnityEngine.GameObject Loop;
    UnityEngine.SpriteRenderer LoopRenderer;


    public fxPoison() : base( 1 )
    {
    }


    public override bool validatePos( UnityEngine.Vector2 pos, out UnityEngine.Vector2 vpos )
    {
        bool ok = true;

        vpos = pos;

        if ( pos.y > -1 || pos.y < -4.5f ) ok = false;
        else
        {
            if ( pos.y > -2.3f ) vpos.y = -2.3f;
            if ( pos.y < -3.5f ) vpos.y = -3.5f;
        }

        float castlex = BattleField.castleX( pos.y );
        // x may reach one unit past the castle edge, but is then clamped to 1.8 units before it.
        if ( pos.x > castlex + 1 )
        {
            ok = false;
        }
        else
        {
            vpos.x = UnityEngine.Mathf.Min( pos.x, castlex - 1.8f );
        }

        return ok;
    }


    public override bool cast( UnityEngine.Vector2 pos )
    {
        Duration = GameSetup.spellDuration( Index, -1 );

        Pos = new UnityEngine.Vector3( pos.x, pos.y, BattleField.y2z( pos.y ) );
        UnityEngine.GameObject go = Prefabs.clone( Game.FX.Spell1Splash, Root.FX, Pos, 0 );
        // If the splash prefab fails to spawn, nothing is scheduled and the cast reports failure.
        if ( go == null ) return false;

        float t0 = 0.5f;

        Clock.evt( groundLoop, t0, true );
        Clock.evt( groundEnd, t0 + 1 + Duration, true );

        // Two ticks per second, rounded up: Duration 2.2 gives 5 ticks at 1.5, 2.0, 2.5, 3.0 and
        // 3.5 s, and the fade-out starts at 3.7 s.
        int tickCount = UnityEngine.Mathf.CeilToInt( Duration * 2 );
        for ( int i = 0 ; i < tickCount ; ++i )
        {
            Clock.evt( pain, t0 + 1 + i * 0.5f, i, false );
        }

        Juke.Box.playSound( Juke.Box.PoisonSplash, 10 );

        return true;
    }


    void groundLoop()
    {
        // The puddle goes under Root.GroundFX at z 0.5 instead of the y-derived z.
        Pos.z = 0.5f;
        Loop = Prefabs.clone( Game.FX.Spell1Loop, Root.GroundFX, Pos, 0 );
        if ( Loop == null ) return;

        LoopRenderer = Loop.GetComponent<UnityEngine.SpriteRenderer>();
        // It starts transparent; the eased callback raises alpha from 0 to 1.
        LoopRenderer.color = new UnityEngine.Color( 1, 1, 1, 0 );

        Easing.motion( Easing.linear, fadeInLoop, 0, 1, 1, 0 );
    }


    void fadeInLoop( float alpha, bool done )
    {
        LoopRenderer.color = new UnityEngine.Color( 1, 1, 1, alpha );
    }


    void groundEnd()
    {
        Easing.motion( Easing.linear, fadeOutLoop, 1, 0, 1, 0 );
    }


    void fadeOutLoop( float alpha, bool done )
    {
        LoopRenderer.color = new UnityEngine.Color( 1, 1, 1, alpha );
        // The puddle object is destroyed only when the fade-out reports done.
        if ( done ) UnityEngine.Object.Destroy( Loop );
    }


    void pain( int index )
    {
        float dmg = GameSetup.spellDamage( Index, -1 );
        ai.Minions.splashPoison( dmg, Pos, 2 );

        // The tick sound plays on ticks 0, 3, 6 and so on.
        if ( index % 3 == 0 )
        {
            Juke.Box.playSound( Juke.Box.PoisonDPS, 10 );
        }
    }
}
