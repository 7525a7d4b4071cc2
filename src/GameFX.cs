/// <summary>
/// Registers itself as Game.FX when constructed and holds the Resources paths of effect prefabs:
/// spell and hero effects under "FX/", minion effects under "FX Minions/". Callers pass these
/// strings to Prefabs.clone, and activate spawns one under Root.FX at a given point. It must be
/// built before fxStorm, whose constructor reads three of these paths.
/// </summary>
public class GameFX
{
    // The strings contain the prefab path to load with Resources.Load
    public string WizardImpact;
    public string Deploy;
    public string CastleExplosion;
    public string HolyStrike;
    public string HealGround;
    public string HealSparkle;
    public string HeroSmash;

    public string Spell0Target;
    public string Spell1Splash;
    public string Spell1Loop;
    public string Spell2Strike;
    public string Spell2Impact;
    public string Spell3Strike1;
    public string Spell3Strike2;
    public string Spell3Strike3;
    public string Spell4Strike;

    public string ShamanHeal;
    public string GreenMine;
    public string MinionSpawn;

    public string PurpleBomb;
    public string PurpleMine;
    public string EarthQuake;
    public string EarthQuakeRed;

    public string StealDrain;
    public string Grenade;


    public GameFX()
    {
        Game.FX = this;

        WizardImpact = "FX/WizardImpact";
        Deploy = "FX/Deploy";
        CastleExplosion = "FX/CastleExplosion";
        HolyStrike = "FX/HolyStrike";
        HealGround = "FX/HealGround";
        HealSparkle = "FX/HealSparkle";
        HeroSmash = "FX/Smash";

        Spell0Target = "FX/Spell0Target";
        Spell1Splash = "FX/Spell1Splash";
        Spell1Loop = "FX/Spell1Loop";
        Spell2Strike = "FX/Spell2Strike";
        Spell2Impact = "FX/Spell2Impact";
        Spell3Strike1 = "FX/Spell3Strike1";
        Spell3Strike2 = "FX/Spell3Strike2";
        Spell3Strike3 = "FX/Spell3Strike3";
        Spell4Strike = "FX/Spell4Strike";

        ShamanHeal = "FX Minions/ShamanHeal";
        GreenMine = "FX Minions/GreenMine";
        MinionSpawn = "FX Minions/MinionSpawn";

        PurpleBomb = "FX Minions/PurpleBomb";
        PurpleMine = "FX Minions/PurpleMine";
        EarthQuake = "FX Minions/EarthQuake";
        EarthQuakeRed = "FX Minions/EarthQuakeRed";

        StealDrain = "FX Minions/StealDrain";
        Grenade = "FX Minions/Grenade";
    }


    public void activate( string prefab, float posx, float posy )
    {
        // z is derived from posy through BattleField.y2z, matching how the castle and the spells
        // place their effects.
        Prefabs.clone( prefab, Root.FX, new UnityEngine.Vector3( posx, posy, BattleField.y2z( posy ) ), 0 );
    }
}
