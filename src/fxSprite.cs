/// <summary>
/// Plays a sprite animation timed from when the object wakes, either looping or holding the last
/// frame and optionally destroying itself, and can stick to a moving transform at a fixed offset.
/// Destroyed becomes true once the object is destroyed.
/// </summary>
public class fxSprite : UnityEngine.MonoBehaviour
{
    public float Speed;
    public bool Loop;
    public bool AutoDestroy;
    public UnityEngine.Sprite[] Sprites;

    UnityEngine.SpriteRenderer SR;
    float StartTime;
    int LoopStart;
    int LoopEnd;

    UnityEngine.Transform Target;
    UnityEngine.Vector3 TargetOffset;

    [UnityEngine.HideInInspector]
    public bool Destroyed;


    void Awake()
    {
        StartTime = UnityEngine.Time.time;
        SR = gameObject.GetComponent<UnityEngine.SpriteRenderer>();
        Destroyed = false;
    }


    void Update()
    {
        if ( Target != null ) transform.position = Target.position + TargetOffset;

        if ( Sprites.Length == 0 ) return;

        float elapsed = UnityEngine.Time.time - StartTime;
        // The frame comes from elapsed time: Speed 10 and 0.34 s give round(3.4) = 3.
        int i = UnityEngine.Mathf.RoundToInt( Speed * elapsed );

        if ( Loop ) // <-- FULL LOOP ANIMATION
        {
            // Looping wraps the frame: with 8 sprites, frame 11 shows sprite 3.
            SR.sprite = Sprites[i % Sprites.Length];
        }
        else if ( i >= Sprites.Length )
        {
            SR.sprite = Sprites[Sprites.Length - 1]; // <-- SHOW LAST SPRITE

            if ( AutoDestroy ) 
            {
                UnityEngine.Object.Destroy( gameObject );
            }
        }
        else
        {
            SR.sprite = Sprites[i];
        }
    }


    public void follow( UnityEngine.Transform target )
    {
        if ( target == null ) return;

        Target = target;
        // The current gap to the target is kept, so the sprite moves with the target without
        // jumping to it.
        TargetOffset = transform.position - target.position;
    }


    void OnDestroy()
    {
        Destroyed = true;
    }
}
