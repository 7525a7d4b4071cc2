/// <summary>
/// Launches a bouncing boulder to the right under gravity, calling the warriors' boulder impact as
/// it goes, and hits the castle once its x reaches the castle edge at ground height; the target
/// point is ignored.
/// </summary>
public class fxRock : fxProjectile
{
    private float GroundY;
    private float CastleX;
    private UnityEngine.Vector3 Velocity;


    public override void fire( UnityEngine.Vector3 targetpos, float damage )
    {
        Pos = transform.localPosition;
        // The ground line is one unit below the launch point.
        GroundY = Pos.y - 1;
        CastleX = BattleField.castleX( GroundY );

        Velocity = new UnityEngine.Vector3( 5.0f, 3.0f, 0.0f );

        Damage = damage;
        Alive = true;
    }

 
    void Update()
    {
        if ( !Alive ) return;
        if ( Battle.Field.Paused ) return;

        Velocity.y += UnityEngine.Time.deltaTime * -5.0f ;

        Pos += Velocity * UnityEngine.Time.deltaTime ;

        transform.localPosition = Pos;

        // This runs every frame with a tenth of the damage.
        ai.Warriors.boulderImpact( Damage * 0.1f, Pos.x, GroundY, 0.25f, 0.3f );

        if ( Pos.y <= GroundY && Velocity.y < 0 )
        {
            // Each bounce keeps 80% of the speed and only reverses it while the boulder is
            // falling.
            Velocity.y *= -0.8f;
        }

        if ( Pos.x >= CastleX ) impact();
    }
}
