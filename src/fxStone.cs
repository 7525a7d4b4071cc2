/// <summary>
/// Throws a stone along the straight line to its target in distance / Speed seconds, adding a sine
/// arc that peaks three units high halfway, then impacts.
/// </summary>
public class fxStone : fxProjectile
{
    UnityEngine.Vector3 Pos1;
    UnityEngine.Vector3 Pos2;
    float TotalTime;
    float FlightTime;


    public override void fire( UnityEngine.Vector3 targetpos, float damage )
    {
        Pos1 = Pos = transform.localPosition;
        Pos2 = targetpos;
        Damage = damage;

        float dx = Pos2.x - Pos1.x;
        float dy = Pos2.y - Pos1.y;
        TotalTime = UnityEngine.Mathf.Sqrt( dx * dx + dy * dy ) / Speed;

        FlightTime = 0;
        Alive = true;
    }


    void Update()
    {
        if ( !Alive ) return;
        if ( Battle.Field.Paused ) return;

        FlightTime += UnityEngine.Time.deltaTime;
        // At a distance of 6 and Speed 3, the flight takes 2 s and the stone is highest at 1 s.
        float h = UnityEngine.Mathf.Sin( UnityEngine.Mathf.PI * FlightTime / TotalTime ) * 3;

        Pos = UnityEngine.Vector3.Lerp( Pos1, Pos2, FlightTime / TotalTime );
        Pos.y += h;
        transform.localPosition = Pos;

        // Lerp clamps past the end, so the last frame places the stone on the target line before
        // impact.
        if ( FlightTime >= TotalTime ) impact();
    }
}
