/*
 * Holds sound path strings and plays a randomly chosen variant of the boom, melee or boss-cast
 * sound through Juke.Box.playSound, asking for each clone to be destroyed after 10 seconds. The
 * single-path public fields are only stored here.
 */
using System;
using UnityEngine;

public class GameSounds
{
	string[] BOOM; 
	public string REPAIR;
	string[] MELEE; 	
	public string RESTORATION;
	public string TELEPORT;
	public string EXPLOSIONCASTLE;
	public string UPGRADE;
	public string DRAIN;
	public string QUAKE1;
	public string QUAKE2;
	string[] BOSSCAST;
	public string BOSSDIE;

	float LastMelee;

	public GameSounds()
	{
	    BOOM = new String[]{ "Sounds/Boom1", "Sounds/Boom2", "Sounds/Boom3" };
	    MELEE = new String[]{ "Sounds/Melee1", "Sounds/Melee2", "Sounds/Melee3" };
	    LastMelee = 0;
	    
	    EXPLOSIONCASTLE = "Sounds/ExplosionCastle";
	    REPAIR = "Sounds/Repair";
	    RESTORATION = "Sounds/Restoration";
	    TELEPORT = "Sounds/Teleport";
	    UPGRADE = "Sounds/Upgrade";
	    DRAIN = "Sounds/Drain";
	    QUAKE1 = "Sounds/Quake1";
	    QUAKE2 = "Sounds/Quake2";
	    
	    BOSSCAST = new String[]{ "Sounds/BossCast1", "Sounds/BossCast2", "Sounds/BossCast3" };
	    BOSSDIE = "Sounds/BossDie";
	}

	public void boom()
	{
	    // Random.Range with float bounds includes both ends, so the upper bound is kept below
	    // Length: for three sounds the value lies in 0 to 2.9 and floors to 0, 1 or 2.
	    var i = Mathf.FloorToInt(UnityEngine.Random.Range(0f, BOOM.Length-0.1f));
	    Juke.Box.playSound(BOOM[i],10);
	}

	public void melee()
	{
	    // Skips the sound if one played within the last 2 seconds of Time.time. Because LastMelee
	    // starts at 0, none plays during the first 2 seconds.
	    var dt = Time.time - LastMelee;
	    if (dt < 2.0)
	    {
	      return;
	    }
	    LastMelee = Time.time;
	    var i = Mathf.FloorToInt(UnityEngine.Random.Range(0f, MELEE.Length-0.1f));
	    Juke.Box.playSound(MELEE[i],10);
	}

	public void bossCast()
	{
	    var i = Mathf.FloorToInt(UnityEngine.Random.Range(0f, BOSSCAST.Length-0.1f));
	    Juke.Box.playSound(BOSSCAST[i],10);
	}
}
