/// <summary>
/// Spell 0 marks the minion within 2 units of the tapped point: validatePos accepts the point only
/// if such a minion exists, and cast places a ground marker that follows it and makes it the
/// primary target of the three castle wizards.
/// </summary>
public class fxTarget : fxSpell
{
    public fxTarget() : base( 0 )
    {
    }


    public override bool validatePos( UnityEngine.Vector2 pos, out UnityEngine.Vector2 vpos )
    {
        vpos = pos;

        aiMinion e = ai.Minions.nearestUnitInRange( pos.x, pos.y, 2.0f );
        if ( e == null ) return false;
        return true;
    }


    public override bool cast( UnityEngine.Vector2 pos )
    {
        // The minion is looked up again, since validatePos keeps no result.
        aiMinion e = ai.Minions.nearestUnitInRange( pos.x, pos.y, 2.0f );

        UnityEngine.GameObject go = Prefabs.clone( Game.FX.Spell0Target, Root.GroundFX, new UnityEngine.Vector3( e.Pos.x, e.Pos.y, 0 ), 0 );
        if ( go == null ) return false;

        go.GetComponent<fxSprite>().follow( e.transform );

        Game.Castle.setPrimaryTarget( e );
        Juke.Box.playSound( Juke.Box.Target, 10 );

        return true;
    }
}
