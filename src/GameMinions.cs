/// <summary>
/// Holds eighteen path strings, each under the Minions folder prefix, as public instance fields
/// that the constructor fills. Code reads a field from an instance to get its path. The fields are
/// neither static nor readonly, so each instance carries its own set of strings, and any holder can
/// overwrite one without affecting other instances.
/// </summary>
public class GameMinions
{
	public string SCIMITAR;
	public string SHAMAN;
	public string RAMMERS;
	public string BALLISTA;
	public string KAMIKAZE;
	public string CHAMPION;
	public string BOWLER;
	public string GRUNT;
	public string RIDER;
	public string MUMMY;
	public string SIMPLETON;
	public string OGRE;
	public string CATAPULT;
	public string BEHEMOTH;
	public string SUCCUBUS;
	public string ROCKDEMON;
	public string NIGHTRIDER;
	public string SKELETONKING;

	public GameMinions()
	{
	    SCIMITAR = "Minions/Scimitar";
	    SHAMAN = "Minions/Shaman";
	    RAMMERS = "Minions/Rammers";
	    BALLISTA = "Minions/Ballista";
	    KAMIKAZE = "Minions/Kamikaze";
	    CHAMPION = "Minions/Champion";
	    BOWLER = "Minions/Bowler";
	    GRUNT = "Minions/Grunt";
	    RIDER = "Minions/Rider";
	    MUMMY = "Minions/Mummy";
	    SIMPLETON = "Minions/Simpleton";
	    OGRE = "Minions/Ogre";
	    CATAPULT = "Minions/Catapult";
	    BEHEMOTH = "Minions/Behemoth";
	    SUCCUBUS = "Minions/Succubus";
	    ROCKDEMON = "Minions/RockDemon";
	    NIGHTRIDER = "Minions/NightRider";
	    SKELETONKING = "Minions/SkeletonKing";
	}
}
