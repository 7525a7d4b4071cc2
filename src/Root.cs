/*
 * Static Transform slots that any code can read or assign through the class name, without an
 * instance.
 */
using UnityEngine;

public class Root
{
	public static Transform Minions;
	public static Transform Warriors;
	public static Transform FX;
	public static Transform GroundFX;
	public static Transform Projectiles;
	public static Transform HP;

	public Root()
	{

	}
}
