/// <summary>
/// Moves a projectile in a straight line toward a target point at Speed units per second, turning
/// it to face the target. On arrival it spawns ImpactFX, deals its damage to the castle and
/// destroys itself. fire must be called to start it, and it does not move while the battle is
/// paused; subclasses replace the flight but reuse impact.
/// </summary>
public class fxProjectile : UnityEngine.MonoBehaviour
{
    public float Speed;
    public UnityEngine.GameObject ImpactFX;
    protected UnityEngine.Vector3 Pos;
    protected UnityEngine.Vector3 TargetPos;
    protected bool Alive;
    protected float Damage;


    public virtual void fire( UnityEngine.Vector3 targetpos, float damage )
    {
        Pos = transform.localPosition;
        Damage = damage;
        TargetPos = targetpos;
        updateAngle( Pos, TargetPos );
        Alive = true;
    }


    void Update()
    {
        if ( !Alive ) return;
        if ( Battle.Field.Paused ) return;

        Pos = UnityEngine.Vector3.MoveTowards( Pos, TargetPos, Speed * UnityEngine.Time.deltaTime );
        transform.localPosition = Pos;

        updateAngle( Pos, TargetPos );

        // MoveTowards lands exactly on the target once a step covers the remaining distance, so
        // this equality is reached.
        if ( Pos == TargetPos ) impact();
    }


    void updateAngle( UnityEngine.Vector3 p1, UnityEngine.Vector3 p2 )
    {
        float angle = UnityEngine.Mathf.Atan2( p2.y - p1.y, p2.x - p1.x ) * UnityEngine.Mathf.Rad2Deg;
        transform.localEulerAngles = new UnityEngine.Vector3( 0, 0, angle );
    }


    protected void impact()
    {
        // The Alive guard keeps a second call from dealing the damage twice.
        if ( !Alive ) return;
        Alive = false;

        if ( ImpactFX != null )
        {
            UnityEngine.GameObject go = Instantiate( ImpactFX );
            go.transform.localPosition = Pos;
            go.transform.SetParent( Root.FX );
        }

        Game.Castle.takeMeleeDamage( Damage );
        destroy();
    }


    public float timeToReach( UnityEngine.Vector3 pos )
    {
        // Straight-line distance from the current position: 6 units at Speed 3 take 2 s.
        return UnityEngine.Vector3.Distance( transform.localPosition, pos ) / Speed;
    }


    public void destroy()
    {
        Destroy( gameObject );
    }
}
