using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Handle returned by register; destroy() removes it from the hub.
/// </summary>
public class EventListener:Object
{
	public int Eid;
	public Events.EventCallback Callback; 

	public EventListener(int eid,Events.EventCallback cb)
	{
		Eid = eid;
		Callback = cb;
	} // constructor


	public void invoke()
	{
		Callback();
	} // invoke


	public void destroy()
	{
		Events.unregister(this);
	}

} // EventListener class

/// <summary>
/// Static event hub keyed by integer ids; boot() must run before register or fire.
/// </summary>
public class Events:Object
{
	// Event IDs that are global
	public static int WARRIORKILLED 	= 11;
	public static int NODEINDEX 		= 21;

	public delegate void EventCallback();

	public static List<EventListener> Listeners;


	public Events()
	{

	} // constructor


	public static void boot()
	{
		Listeners = new List<EventListener>();

	} // boot


	public static EventListener register(int eid,EventCallback cb)
	{
		EventListener ecb;

		ecb = new EventListener(eid,cb);
		Listeners.Add(ecb);

		return(ecb);

	} // register


	public static void unregister(EventListener el)
	{
		Listeners.Remove(el);

	} // unregister


	/// <summary>
	/// Walks a copy of the list taken at the start, so listeners added during a fire are not called
	/// until the next fire, and one removed mid-fire is not called once it is gone.
	/// </summary>
	public static void fire(int eid)
	{
		EventListener ecb;
		int l,c;
		List<EventListener> list = new List<EventListener>(Listeners);

		l = list.Count;
		for(c=0;c<l;++c)
		{
			ecb = list[c];
			if(ecb.Eid == eid && Listeners.Contains(ecb))
			{
				ecb.invoke();
			}
		}

	} // fire

} // Events class
