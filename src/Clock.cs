using UnityEngine;
using System.Collections.Generic;
using System;

/// <summary>
/// Static scheduler for delayed callbacks and timed motions; boot() must run before any scheduling
/// or pulse(), and pulse() must be called once per frame to advance them.
/// </summary>
public class Clock
{

	public static List<ClockEvent> Events;
	public static List<ClockMotion> Motions;
	public delegate void MotionCallback(float t,float tt);

	private static DateTime Initial;
	private static float StartTime;


	public Clock()
	{

	}

	public static void boot()
	{
		Events = new List<ClockEvent>();
		Motions = new List<ClockMotion>();

	} // boot


	/// <summary>
	/// Keeps only events flagged IgnoreClear and drops every motion, so anything still pending from
	/// a battle is lost unless it asked to survive.
	/// </summary>
	public static void clear()
	{
		// Clear out the events but leave any 'ignoreclear' events in place
		List<ClockEvent> list = new List<ClockEvent>();
		foreach(ClockEvent evt in Events)
		{
			if(evt.IgnoreClear)
				list.Add(evt);
		}
		Events = list;

		Motions = new List<ClockMotion>();
	}


	/// <summary>
	/// Pairs a wall-clock reading with the realtime counter at that moment; now() and the helpers
	/// below are only meaningful after this has been called.
	/// </summary>
	public static void setInitialDateTime(DateTime initial)
	{
		Initial = initial;
		StartTime = Time.realtimeSinceStartup;
	}


	/// <summary>
	/// Each list is walked up to the count taken before the loop, so anything a callback schedules
	/// during this pass first runs on the next frame.
	/// </summary>
	public static void pulse() 
	{

		if(Events.Count > 0)
		{
			int c,l;
			ClockEvent evt;

			for(l=Events.Count, c=0;c<l;++c)
			{
				evt = Events[c];
				if(evt.Active)
					evt.pulse();
			}

			// Only get rid of the first in the list
			evt = Events[0];
			if(!evt.Active)
				Events.RemoveAt(0);

		}


		if(Motions.Count > 0)
		{
			int c,l;
			ClockMotion mot;

			for(l=Motions.Count, c=0;c<l;++c)
			{
				mot = Motions[c];
				if(mot.Active)
					mot.pulse();
			}

			// Only get rid of the first in the list
			mot = Motions[0];
			if(!mot.Active)
				Motions.RemoveAt(0);
		}

	} // pulse 


	/// <summary>
	/// The delay is in seconds of scaled game time, because ClockEvent counts down with
	/// Time.deltaTime.
	/// </summary>
	public static ClockEvent evt(Handlers.Simple cb, float delay, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay);
		evt.IgnoreClear = ignoreclear;

		Events.Add(evt);

		return(evt);

	} // evt


	public static ClockEvent evt(Handlers.Int cb, float delay, int val, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay, val);
		evt.IgnoreClear = ignoreclear;
		Events.Add(evt);

		return(evt);

	} // evt

	public static ClockEvent evt(Handlers.Float cb, float delay, float val, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay, val);
		evt.IgnoreClear = ignoreclear;
		Events.Add(evt);

		return(evt);

	} // evt


	public static ClockEvent evt(Handlers.Bool cb, float delay, bool val, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay, val);
		evt.IgnoreClear = ignoreclear;
		Events.Add(evt);

		return(evt);

	} // evt

	public static ClockEvent evt(Handlers.Vec2 cb, float delay, Vector2 val, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay, val);
		evt.IgnoreClear = ignoreclear;
		Events.Add(evt);

		return(evt);

	} // evt

	public static ClockEvent evt(Handlers.Vec3 cb, float delay, Vector3 val, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay, val);
		evt.IgnoreClear = ignoreclear;
		Events.Add(evt);

		return(evt);

	} // evt

	public static ClockEvent evt(Handlers.GO cb, float delay, GameObject val, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay, val);
		evt.IgnoreClear = ignoreclear;
		Events.Add(evt);

		return(evt);

	} // evt

	public static ClockEvent evt(Handlers.Str cb, float delay, string val, bool ignoreclear = false)
	{
		ClockEvent evt;

		evt = new ClockEvent(cb, delay, val);
		evt.IgnoreClear = ignoreclear;
		Events.Add(evt);

		return(evt);

	} // evt

	/// <summary>
	/// The callback receives elapsed and total seconds each frame until elapsed reaches totaltime.
	/// </summary>
	public static ClockMotion motion(MotionCallback cb, float totaltime)
	{
		ClockMotion cm;

		cm = new ClockMotion(cb, totaltime);
		Motions.Add(cm);

		return(cm);

	} // motion


	// Return the current time
	public static DateTime now()
	{
		// Uses unscaled realtime, so pausing or scaling game time does not affect it; e.g. 90 s
		// after setInitialDateTime this returns Initial plus 90 s.
		return(Initial.AddSeconds(Time.realtimeSinceStartup - StartTime));

	} // now


	// Return the time the given number of seconds from now
	public static DateTime secsFromNow(float secs)
	{
		return(Initial.AddSeconds(secs + Time.realtimeSinceStartup - StartTime));

	} // secsFromNow


	// How many seconds since the given time?
	public static float timeSince(DateTime dt)
	{
		return((float)(now() - dt).TotalSeconds);

	} // timeSince


	// How many seconds from now to the given time?
	public static float secsTo(DateTime dt)
	{
		return((float)(dt - now()).TotalSeconds);

	} // secsTo


}

/* ************************************************************************************* ClockEvent */

public class ClockEvent
{
	public float Delay;
	/// <summary>
	/// Cleared once the callback has fired or cancel() is called; Clock skips inactive entries.
	/// </summary>
	public bool	Active;
	public bool	IgnoreClear; // Not cleared after Battle

	public Handlers.Simple	Callback;

	public Handlers.Int		CallbackInt;
	public Handlers.Float	CallbackFloat;
	public Handlers.Bool	CallbackBool;
	public Handlers.Vec2	CallbackVec2;
	public Handlers.Vec3	CallbackVec3;
	public Handlers.GO		CallbackGO;
	public Handlers.Str		CallbackStr;

	private int			ValInt;
	private float		ValFloat;
	private bool		ValBool;
	private Vector2		ValVec2;
	private Vector3		ValVec3;
	private GameObject	ValGO;
	private string		ValStr;


	// Create one just with a callback
	public ClockEvent(Handlers.Simple cb, float delay)
	{
		Callback	= cb;
		Delay		= delay;
		Active		= true;
		IgnoreClear	= false;

	} // constructor


	// Create one with a Cb and value
	public ClockEvent(Handlers.Int cb, float delay, int val)
	{
		CallbackInt	= cb;
		Delay		= delay;
		Active		= true;
		ValInt		= val;

	} // constructor

	// Create one with a Cb and value
	public ClockEvent(Handlers.Float cb, float delay, float val)
	{
		CallbackFloat	= cb;
		Delay			= delay;
		Active			= true;
		ValFloat		= val;

	} // constructor

	// Create one with a Cb and value
	public ClockEvent(Handlers.Bool cb, float delay, bool val)
	{
		CallbackBool	= cb;
		Delay			= delay;
		Active			= true;
		ValBool			= val;

	} // constructor

	// Create one with a Cb and value
	public ClockEvent(Handlers.Vec2 cb, float delay, Vector2 val)
	{
		CallbackVec2	= cb;
		Delay			= delay;
		Active			= true;
		ValVec2			= val;

	} // constructor

	// Create one with a Cb and value
	public ClockEvent(Handlers.Vec3 cb, float delay, Vector3 val)
	{
		CallbackVec3	= cb;
		Delay			= delay;
		Active			= true;
		ValVec3			= val;

	} // constructor

	// Create one with a Cb and value
	public ClockEvent(Handlers.GO cb, float delay, GameObject val)
	{
		CallbackGO		= cb;
		Delay			= delay;
		Active			= true;
		ValGO			= val;

	} // constructor

	// Create one with a Cb and value
	public ClockEvent(Handlers.Str cb, float delay, string val)
	{
		CallbackStr		= cb;
		Delay			= delay;
		Active			= true;
		ValStr			= val;

	} // constructor



	/// <summary>
	/// The countdown follows Time.deltaTime, so a time scale of zero holds the event indefinitely.
	/// </summary>
	public void pulse()
	{
		Delay -= Time.deltaTime;

		if(Delay <= 0.0f)
		{
			Delay = 0.0f;

			// Every non-null callback fires, but each constructor sets just one, so one handler
			// runs per event.
			if(Callback != null)
				Callback();
			if(CallbackInt != null)
				CallbackInt(ValInt);
			if(CallbackFloat != null)
				CallbackFloat(ValFloat);
			if(CallbackBool != null)
				CallbackBool(ValBool);
			if(CallbackVec2 != null)
				CallbackVec2(ValVec2);
			if(CallbackVec3 != null)
				CallbackVec3(ValVec3);
			if(CallbackGO != null)
				CallbackGO(ValGO);
			if(CallbackStr != null)
				CallbackStr(ValStr);

			// Set after the callbacks, so an event that fires once never repeats even if a
			// callback reschedules something.
			Active = false;
		}

	} // pulse


	public void cancel()
	{
		Active = false;
	}
}


/* ************************************************************************************* ClockMotion */

public class ClockMotion
{
	public Clock.MotionCallback Callback;

	public float CurrentTime;
	public float TotalTime;
	public bool Active;


	public ClockMotion(Clock.MotionCallback cb,float totaltime)
	{
		Callback			= cb;
		CurrentTime			= 0.0f;
		TotalTime			= totaltime;
		Active				= true;

	} // constructor


	/// <summary>
	/// The callback also runs on the final frame with CurrentTime clamped to TotalTime, so
	/// receivers always see exactly t == tt once.
	/// </summary>
	public void pulse()
	{
		CurrentTime += Time.deltaTime;

		if(CurrentTime >= TotalTime)
		{
			CurrentTime = TotalTime;
			Active = false;
		}

		Callback(CurrentTime,TotalTime);

	} // pulse

	public void cancel()
	{
		Active = false;
	}
}
