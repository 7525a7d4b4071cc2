/// <summary>
/// Holds the castle's hit points, its three wizards and the damage sprite that matches its HP.
/// loadProfile and beginBattle refill HP from the level and reactivate the wizards; each hit
/// subtracts whole points, swaps the sprite by HP ratio, refreshes the HUD and, at zero, explodes
/// once and reports defeat to the battle field. restore refills HP and shows two sparkles for a
/// short time. init must run first, since it finds the wizards and the sprite renderer by child
/// name.
/// </summary>
public class GameCastle : UnityEngine.MonoBehaviour
{
    [UnityEngine.HideInInspector]
    public UnityEngine.Sprite Current;
    UnityEngine.SpriteRenderer IMG;
    string CurrentPath;

    aiWizard[] Wizards;
    UnityEngine.GameObject RestoreFX1;
    UnityEngine.GameObject RestoreFX2;
    ClockEvent RestoreTimer;

    [UnityEngine.HideInInspector]
    public float TotalHP;
    [UnityEngine.HideInInspector]
    public float HP;
    float ShakeCoolDown;
    [UnityEngine.HideInInspector]
    public bool Alive;
    [UnityEngine.HideInInspector]
    public int Level;


    public void init()
    {
        Game.Castle = this;
        // Only the first three slots are filled, from the children "Wizard 1" to "Wizard 3".
        Wizards = new aiWizard[GameSetup.MaxWizards];
        Wizards[0] = transform.Find( "Wizard 1" ).gameObject.GetComponent<aiWizard>();
        Wizards[1] = transform.Find( "Wizard 2" ).gameObject.GetComponent<aiWizard>();
        Wizards[2] = transform.Find( "Wizard 3" ).gameObject.GetComponent<aiWizard>();

        Wizards[0].init();
        Wizards[1].init();
        Wizards[2].init();

        IMG = transform.Find( "Sprite" ).gameObject.GetComponent<UnityEngine.SpriteRenderer>();

        CurrentPath = string.Empty;
        Current = null;

        ShakeCoolDown = 0;
    }


    void Update()
    {
        if ( ShakeCoolDown > 0 )
        {
            ShakeCoolDown -= UnityEngine.Time.deltaTime;
            if ( ShakeCoolDown < 0 ) ShakeCoolDown = 0;
        }
    }


    public void loadProfile()
    {
        Wizards[0].setActive( true );
        Wizards[1].setActive( true );
        Wizards[2].setActive( true );

        // Level sets both TotalHP and the sprite path chosen in resetStage.
        Level = Game.API.Data.Castle;
        TotalHP = GameSetup.castleHP( Level );
        HP = TotalHP;

        resetStage();
    }


    public void beginBattle()
    {
        Alive = true;

        Wizards[0].setActive( true );
        Wizards[1].setActive( true );
        Wizards[2].setActive( true );

        Wizards[0].beginBattle();
        Wizards[1].beginBattle();
        Wizards[2].beginBattle();

        HP = TotalHP;

        resetStage();
    }


    void resetStage()
    {
        string stage = "1";
        // Stage 1 above 70% HP, 2 down to 40%, 3 above zero, 4 at zero: HP 60 of 100 gives ratio
        // 0.6, and at level 2 the path "Castle/L2D2".
        float ratio = HP / TotalHP;
        if ( ratio <= 0.7f ) stage = "2";
        if ( ratio <= 0.4f ) stage = "3";
        if ( ratio <= 0.0f ) stage = "4";

        string path = "Castle/L" + Level + "D" + stage;
        if ( path == CurrentPath ) return;

        Current = UnityEngine.Resources.Load( path, typeof( UnityEngine.Sprite ) ) as UnityEngine.Sprite;
        IMG.sprite = Current;
    }


    public void setPrimaryTarget( aiMinion target )
    {
        Wizards[0].setPrimaryTarget( target );
        Wizards[1].setPrimaryTarget( target );
        Wizards[2].setPrimaryTarget( target );
    }


    public void restore()
    {
        if ( !Alive ) return;

        HP = TotalHP;
        resetStage();
        XUI.CastleHUD.update();

        // Sparkles of an earlier restore still showing go now, with their timer.
        removeRestoreFX();
        if ( RestoreTimer != null ) RestoreTimer.cancel();

        // The sparkle positions are fixed, and each z comes from its y through BattleField.y2z, as
        // for the other effects on the field.
        float x = 7.0f;
        float y = -2.3f;
        float z = BattleField.y2z( y );
        RestoreFX1 = Prefabs.clone( Game.FX.HealSparkle, Root.FX, new UnityEngine.Vector3( x, y, z ), 0 );

        x = 7.8f;
        y = -3.1f;
        z = BattleField.y2z( y );
        RestoreFX2 = Prefabs.clone( Game.FX.HealSparkle, Root.FX, new UnityEngine.Vector3( x, y, z ), 0 );

        // After two seconds this timer removes both sparkles.
        RestoreTimer = Clock.evt( removeRestoreFX, 2, false );
    }


    void removeRestoreFX()
    {
        UnityEngine.Object.Destroy( RestoreFX1 );
        UnityEngine.Object.Destroy( RestoreFX2 );
    }


    public void takeMeleeDamage( float damage )
    {
        if ( !Alive ) return;

        // Damage is rounded up to whole points, so a hit of 2.1 costs 3 HP.
        HP = HP - UnityEngine.Mathf.CeilToInt( damage );
        if ( HP <= 0 )
        {
            HP = 0;
            // explode sets Alive to false, so later hits return early and the castle explodes only
            // once.
            explode();
        }
        else
        {
            shake();
        }

        resetStage();
        XUI.CastleHUD.update();
    }


    public void takeMagicDamage( float damage )
    {
        if ( !Alive ) return;

        HP = HP - UnityEngine.Mathf.CeilToInt( damage );
        if ( HP <= 0 )
        {
            HP = 0;
            explode();
        }
        else
        {
            shake();
        }

        resetStage();
        XUI.CastleHUD.update();
    }


    void shake()
    {
        // Update counts the cooldown down and clamps it to exactly zero, so this test passes again
        // three seconds after the last shake.
        if ( ShakeCoolDown == 0 )
        {
            Game.Cam.shake( 0.5f );
            ShakeCoolDown = 3;
        }
    }


    void explode()
    {
        Prefabs.clone( Game.FX.CastleExplosion, Root.FX, new UnityEngine.Vector3( 8, 0, 0 ), 0 );
        Wizards[0].setActive( false );
        Wizards[1].setActive( false );
        Wizards[2].setActive( false );

        Alive = false;

        // Defeat is reported before the stronger one-second shake and the explosion sound.
        Battle.Field.defeat();

        Game.Cam.shake( 1 );
        Juke.Box.playSound( Game.Sounds.EXPLOSIONCASTLE, 10 );
    }
}
