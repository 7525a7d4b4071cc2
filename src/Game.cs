/// <summary>
/// Each entry is filled by its own object's init or constructor, for example GameCam.init sets Cam.
/// </summary>
public class Game
{
    public static XUI UI; // The User Interface
    public static GameCam Cam; // The Camera
    public static GameParallax Parallax; // The camera Parallax Layers (behind)
    public static GameCastle Castle; // The Castle
    public static GameWarriors Warriors; // The heroes
    public static GameMinions Minions; // The minions list
    public static GameFX FX; // FX infrastructure (Loaded Prefabs shared via Root.FX)
    public static GameSounds Sounds; // Juke Box music and sounds
    /// <summary>
    /// Must be set before GameCastle.loadProfile, which reads its Data.
    /// </summary>
    public static GameAPI API = null;

    public static int WaveIndex;

    public static bool TrailerMode;
}
