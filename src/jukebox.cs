/*
 * Plays background music and one-shot sounds by cloning path strings through Prefabs.clone, and
 * registers itself as Juke.Box in Awake so other code reaches it statically. A track change fades
 * the current AudioSource out, destroys it, then clones the next track and fades it in. Requests
 * that arrive during a fade-out only replace the pending track, so the last one asked for is what
 * plays. One-shot sounds are cloned under this object and removed later by a Clock event.
 * loadProfile applies the saved music and sound switches to exposed AudioMixer parameters.
 */
using System;
using UnityEngine;
using UnityEngine.Audio;

public class Juke
{
	public static JukeBox Box;

	public Juke()
	{

	}
}

public class JukeBox : MonoBehaviour
{
	public AudioMixer MasterMixer;

	private string Intro;
	private string[] BattleLoops;
	private string[] WarHorns;
	private string Victory;
	private string Defeat;

	[HideInInspector]
	public string Target;
	[HideInInspector]
	public string PoisonSplash;
	[HideInInspector]
	public string PoisonDPS;
	[HideInInspector]
	public string DeathFromAbove;

	private string[] Storm;
	private string[] Apocalypse;

	private string NextTrack;
	private AudioSource Track;
	private AudioSource TrackOut;
	private EaseMotion FadeIn;
	private EaseMotion FadeOut;
	private float FadeInTime;
	private float FadeOutTime;

	public JukeBox()
	{

	}

	private void Awake()
	{
	    Juke.Box = this;

	    Track = null;
	    TrackOut = null;
	    FadeIn = null;
	    FadeOut = null;

	    Intro = "Tracks/Intro";
	    Victory = "Tracks/Victory";
	    Defeat = "Tracks/Defeat";

	    BattleLoops = new string[4];
	    BattleLoops[0] = "Tracks/BattleLoop0";
	    BattleLoops[1] = "Tracks/BattleLoop1";
	    BattleLoops[2] = "Tracks/BattleLoop2";
	    BattleLoops[3] = "Tracks/BattleLoop3";

	    WarHorns = new string[5];
	    WarHorns[0] = "Sounds/Horn1";
	    WarHorns[1] = "Sounds/Horn2";
	    WarHorns[2] = "Sounds/Horn3";
	    WarHorns[3] = "Sounds/Horn4";
	    WarHorns[4] = "Sounds/Horn5";

	    Target = "Sounds/Target";
	    PoisonSplash = "Sounds/PoisonSplash";
	    PoisonDPS = "Sounds/PoisonDPS";
	    DeathFromAbove = "Sounds/DeathFromAbove";

	    Storm = new string[3];
	    Storm[0] = "Sounds/Storm1";
	    Storm[1] = "Sounds/Storm2";
	    Storm[2] = "Sounds/Storm3";

	    Apocalypse = new string[3];
	    Apocalypse[0] = "Sounds/Apocalypse1";
	    Apocalypse[1] = "Sounds/Apocalypse2";
	    Apocalypse[2] = "Sounds/Apocalypse3";
	}

	public void loadProfile()
	{
	    toggleMusic(Game.API.Data.Music);
	    toggleSound(Game.API.Data.Sound);
	}

	public void intro()
	{
	    nextTrack(Intro);
	}

	public void battle()
	{
	    // Picks a loop by day: day 6 gives 6 % 4 = 2, so BattleLoop2 plays.
	    nextTrack(BattleLoops[Game.API.Data.Day % BattleLoops.Length]);
	}

	private void nextTrack(string prefab, float fadeouttime = 3f, float fadeintime = 3f)
	{
	    FadeOutTime = fadeouttime;
	    FadeInTime = fadeintime;
	    // Clamps the fade-out time to at least 0.1 and the fade-in time to at least 0; a fade-in
	    // time of 0 starts the new track at full volume.
	    if (FadeOutTime < 0.1f)
	    {
	        FadeOutTime = 0.1f;
	    }
	    if (FadeInTime < 0f)
	    {
	        FadeInTime = 0f;
	    }

	    // While a fade-out runs, only the pending track is swapped; when fadeOutSome finishes, it
	    // loads whatever NextTrack then holds.
	    if (FadeOut != null)
	    {
	        NextTrack = prefab;
	        return;
	    }

	    // Cancels a running fade-in so it stops changing the volume of the track that is about to
	    // fade out.
	    if (FadeIn != null)
	    {
	        FadeIn.cancel();
	        FadeIn = null;
	    }

	    TrackOut = Track;
	    NextTrack = prefab;
	    fadeOutTrack();
	}

	private void fadeOutTrack()
	{
	    if (TrackOut == null)
	    {
	        fadeInTrack();
	    }
	    else
	    {
	        // Fade-out length scales with the current volume: a track at 0.5 with FadeOutTime 3
	        // fades over 1.5 seconds.
	        float duration = TrackOut.volume * FadeOutTime;
	        FadeOut = Easing.motion(Easing.linear, fadeOutSome, TrackOut.volume, 0f, duration, 0f);
	    }
	}

	private void fadeOutSome(float val, bool done)
	{
	    TrackOut.volume = val;
	    if (done)
	    {
	        // The next track is started before the old object is destroyed. Clearing FadeOut lets
	        // a later nextTrack call start a fresh fade instead of only queuing.
	        fadeInTrack();
	        Destroy(TrackOut.gameObject);
	        TrackOut = null;
	        FadeOut = null;
	    }
	}

	private void fadeInTrack()
	{
	    GameObject go = Prefabs.clone(NextTrack, this.transform, Vector3.zero, 0f);
	    Track = go.GetComponent<AudioSource>();
	    Track.volume = 0f;
	    if (FadeInTime > 0f)
	    {
	        FadeIn = Easing.motion(Easing.linear, fadeInSome, 0f, 1f, FadeInTime, 0f);
	    }
	    else
	    {
	        Track.volume = 1f;
	    }
	}

	private void fadeInSome(float val, bool done)
	{
	    Track.volume = val;
	    if (done)
	    {
	        Track.volume = 1f;
	        FadeIn = null;
	    }
	}

	public void toggleMusic(bool on)
	{
	    if (on)
	    {
	        // Values are decibels on exposed mixer parameters. -80 is the mixer's lowest level and
	        // mutes the group, while music on sits at -10 and sound on at 0.
	        MasterMixer.SetFloat("VolMusic", -10f);
	    }
	    else
	    {
	        MasterMixer.SetFloat("VolMusic", -80f);
	    }
	}

	public void toggleSound(bool on)
	{
	    if (on)
	    {
	        MasterMixer.SetFloat("VolSound", 0f);
	    }
	    else
	    {
	        MasterMixer.SetFloat("VolSound", -80f);
	    }
	}

	public void warHorn()
	{
	    var i = Mathf.FloorToInt(UnityEngine.Random.Range(0f, WarHorns.Length-0.1f));
	    playSound(WarHorns[i],10);
	}

	public void defeat()
	{
	    // Victory and defeat fade the old track out over at most 1 second, since volume never
	    // exceeds 1, and start the new track at full volume at once.
	    nextTrack(Defeat, 1f, 0f);
	}

	public void victory()
	{
	    nextTrack(Victory, 1f, 0f);
	}

	public void playSound(string prefab, float destroyin = 10f)
	{
	    GameObject go = Prefabs.clone(prefab, this.transform, Vector3.zero, 0f);
	    // A destroyin of 0 or less leaves the cloned object in place.
	    if (destroyin > 0f)
	    {
	        Clock.evt(new Handlers.GO(destroySource), destroyin, go, true);
	    }
	}

	private void destroySource(GameObject source)
	{
	    Destroy(source);
	}

	public void storm()
	{
	    // Uses a 0.01 margin rather than 0.1; either margin keeps the floored index between 0 and
	    // Length - 1.
	    var i = Mathf.FloorToInt(UnityEngine.Random.Range(0f, Storm.Length-0.01f));
	    playSound(Storm[i],10);
	}

	public void apocalypse()
	{
	    var i = Mathf.FloorToInt(UnityEngine.Random.Range(0f, Apocalypse.Length-0.01f));
	    playSound(Apocalypse[i],10);
	}
}
