using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Easing formulas (t current time, b begin value, c change, d duration) and the list of running
/// EaseMotions, advanced by pulse() once a frame.
/// </summary>
public class Easing
{
	public delegate void EaseCallback(float val, bool done);
	public delegate float EaseFormula(float t, float b, float c, float d);

	private static List<EaseMotion> Motions = new List<EaseMotion>();


	public static EaseMotion motion(EaseFormula formula, EaseCallback cb, float from, float to, float duration, float edelta = 0)
	{
		EaseMotion em;

		em = new EaseMotion(cb, formula, from, to, duration, edelta);
		Motions.Add(em);

		return(em);

	} // motion


	/// <summary>
	/// Walks the list up to the count taken before the loop, so a motion started by a callback
	/// first runs on the next frame; finished and cancelled motions are then dropped.
	/// </summary>
	public static void pulse()
	{
		int c,l;
		EaseMotion em;

		for(l=Motions.Count, c=0;c<l;++c)
		{
			em = Motions[c];
			if(em.Active)
				em.pulse();
		}

		Motions.RemoveAll(m => !m.Active);

	} // pulse


	// The end of the motion (t >= d) gives exactly b + c, also for a duration of 0.

	public static float linear(float t, float b, float c, float d)
	{
		if(t >= d)
			return(b + c);

		return(c * t / d + b);
	}

	public static float quadOut(float t, float b, float c, float d)
	{
		if(t >= d)
			return(b + c);

		t /= d;
		return(-c * t * (t - 2) + b);
	}

	public static float quadInOut(float t, float b, float c, float d)
	{
		if(t >= d)
			return(b + c);

		t /= d / 2;
		if(t < 1)
			return(c / 2 * t * t + b);

		t -= 1;
		return(-c / 2 * (t * (t - 2) - 1) + b);
	}
}
