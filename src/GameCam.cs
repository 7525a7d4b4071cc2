/// <summary>
/// Keeps an orthographic camera 18 units wide panning along x toward a target, clamped to a fixed
/// range, and passes its x to the parallax layers every frame. init must run first: it sizes the
/// view, computes the range, parks the camera at its right end and creates the default target.
/// incoming pans left to the leftmost minion, then a clock event sends the camera back to the
/// default target at a speed timed to arrive when the given time runs out.
/// </summary>
public class GameCam : UnityEngine.MonoBehaviour
{
    UnityEngine.Camera Cam;
    UnityEngine.Vector3 Pos;

    float DefaultSpeed;
    float Speed;

    float MinX;
    float MaxX;

    public float Height;
    public float Width;

    UnityEngine.Transform Target;
    float TargetOffsetX;
    UnityEngine.GameObject DefaultTarget;


    public void init()
    {
        Game.Cam = this;
        Cam = GetComponent<UnityEngine.Camera>();

        Width = 18;
        Height = Width / Cam.aspect;
        Cam.orthographicSize = Height * 0.5f;

        // orthographicSize * aspect is half the width, 9, so MaxX is 1.24 and MinX is -42.2; the
        // start x below is 0.74.
        MaxX = 10.24f - Cam.orthographicSize * Cam.aspect;
        MinX = -MaxX - 40.96f;

        Pos = transform.localPosition;
        Pos.x = MaxX - 0.5f;
        transform.localPosition = Pos;

        Target = null;
        TargetOffsetX = 7;

        DefaultSpeed = 6.0f;
        Speed = DefaultSpeed;

        DefaultTarget = new UnityEngine.GameObject( "Default Camera Target" );
        // Placed TargetOffsetX to the left, so target x plus the offset lands on the camera's
        // start x.
        DefaultTarget.transform.position = new UnityEngine.Vector3( transform.position.x - TargetOffsetX, 0, 0 );
    }


    public void reset()
    {
        Target = null;
        Pos.x = MaxX - 0.5f;
        transform.localPosition = Pos;
    }


    void Update()
    {
        if ( Target != null )
        {
            float dx = ( Target.position.x + TargetOffsetX ) - Pos.x;

            // The step is at most Speed * deltaTime and is capped by dx, so the camera never
            // overshoots its goal.
            if ( dx > 0 )
            {
                Pos.x += UnityEngine.Mathf.Min( Speed * UnityEngine.Time.deltaTime, dx );
            }
            else
            {
                Pos.x += UnityEngine.Mathf.Max( -Speed * UnityEngine.Time.deltaTime, dx );
            }

            if ( Pos.x < MinX ) Pos.x = MinX;
            if ( Pos.x > MaxX ) Pos.x = MaxX;
            transform.position = Pos;
        }

        if ( Game.Parallax != null )
        {
            Game.Parallax.update( Pos.x );
        }
    }


    public void incoming( float time )
    {
        Speed = DefaultSpeed;
        Target = ai.Minions.leftmostMinion().transform;

        float dx = ( Target.position.x + TargetOffsetX ) - Pos.x;
        // Time to pan left to the minion. From x 0.74 to a minion at -30, dx is -23.74 and panTime is
        // about 4 s.
        float panTime = ( -dx / Speed );

        // The return is scheduled two seconds after the pan should have finished.
        float backTime = panTime + 2;

        Clock.evt(
            backToDefaultTarget,
            backTime,
            time - backTime,
            false
        );
    }


    void backToDefaultTarget( float timeleft )
    {
        Target = DefaultTarget.transform;

        float dx = ( Target.position.x + TargetOffsetX ) - Pos.x;
        // Speed is chosen so the remaining distance takes exactly timeleft: from x -23.26 with 6 s
        // left, dx is 24 and Speed is 4.
        Speed = dx / timeleft;
    }


    public UnityEngine.Vector2 uiPosToScene( UnityEngine.Vector2 loc )
    {
        UnityEngine.Vector2 scenepos = new UnityEngine.Vector2( Pos.x, Pos.y );

        // The screen centre maps to the camera position; on a 1920-pixel screen, x 1440 gives px
        // 0.75, dx 0.25 and a point 4.5 units right of the camera.
        float px = loc.x / UnityEngine.Screen.width;
        float py = loc.y / UnityEngine.Screen.height;

        float dx = px - 0.5f;
        float dy = py - 0.5f;

        scenepos.x += dx * Width;
        scenepos.y += dy * Height;

        return scenepos;
    }


    public void shake( float duration )
    {
        gameObject.GetComponent<CameraShake>().StartCameraShake( duration );
    }
}
