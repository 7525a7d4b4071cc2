/// <summary>
/// Holds six warrior path strings under the Warriors folder, and in PATHS lists five of them by
/// number from 1 to 5; slot 0 stays null and HERO is not in the array.
/// </summary>
public class GameWarriors
{
	public string HOPLITE;
	public string GIANT;
	public string CENTAUR;
	public string GOLEM;
	public string PRIESTRESS;
	public string HERO;
	public string[] PATHS;

	public GameWarriors()
	{
	    HOPLITE = "Warriors/Hoplite";
	    GIANT = "Warriors/Giant";
	    CENTAUR = "Warriors/Centaur";
	    GOLEM = "Warriors/Golem";
	    PRIESTRESS = "Warriors/Priestress";
	    HERO = "Warriors/Hero";
	    PATHS = new string[6];
	    PATHS[1] = HOPLITE;
	    PATHS[2] = GIANT;
	    PATHS[3] = CENTAUR;
	    PATHS[4] = GOLEM;
	    PATHS[5] = PRIESTRESS;
	}
}
