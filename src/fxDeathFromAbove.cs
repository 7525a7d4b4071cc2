/// <summary>
/// Spell 2 drops a strike at a point, shows its impact 0.2 s later and at 0.3 s deals splash damage
/// of radius 1.2 to minions at the position stored by the latest cast.
/// </summary>
public class fxDeathFromAbove : fxSpell
{
    UnityEngine.Vector3 Pos;


    public fxDeathFromAbove() : base( 2 )
    {
    }


    public override bool validatePos( UnityEngine.Vector2 pos, out UnityEngine.Vector2 vpos )
    {
        bool ok = true;

        vpos = pos;

        // Taps with y outside -4.5 to -1 are refused; accepted ones are pulled into -3.6 to -1.5,
        // so y -1.2 becomes -1.5.
        if ( pos.y > -1 || pos.y < -4.5f ) ok = false;
        else
        {
            if ( pos.y > -1.5f ) vpos.y = -1.5f;
            if ( pos.y < -3.6f ) vpos.y = -3.6f;
        }

        float castlex = BattleField.castleX( pos.y );
        if ( pos.x > castlex )
        {
            ok = false;
        }
        else
        {
            // x must not lie past the castle edge at that height and is kept at least 1.5 units
            // short of it: if castleX gives 5, x 4 becomes 3.5.
            vpos.x = UnityEngine.Mathf.Min( pos.x, castlex - 1.5f );
        }

        return ok;
    }


    public override bool cast( UnityEngine.Vector2 pos )
    {
        Pos = new UnityEngine.Vector3( pos.x, pos.y, BattleField.y2z( pos.y ) );
        Prefabs.clone( Game.FX.Spell2Strike, Root.FX, Pos, 0 );
        Clock.evt( impact, 0.2f, false );
        Clock.evt( pain, 0.3f, false );
        Juke.Box.playSound( Juke.Box.DeathFromAbove, 10 );

        return true;
    }


    void impact()
    {
        Prefabs.clone( Game.FX.Spell2Impact, Root.FX, Pos, 0 );
    }


    void pain()
    {
        float dmg = GameSetup.spellDamage( Index, -1 );
        ai.Minions.splashImpact( dmg, Pos, 1.2f );
    }
}
