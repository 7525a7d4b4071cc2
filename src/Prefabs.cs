/*
 * Loads Unity prefabs from Resources and instantiates copies under a given parent at a local
 * position. A PrefabAsset loads its asset when constructed, unless its path is null. Prefabs.boot
 * must run before the other static methods, since it creates the minion list, the warrior slots
 * and the two effect assets. Warrior and minion clones are looked up by path among assets already
 * loaded, while clone loads by path on each call.
 */
using UnityEngine;
using System.Collections.Generic;


public class PrefabAsset
{
	public string Path;
	public Object Asset;

	public PrefabAsset(string path)
	{
		Path = path;
		Asset = null;

		if(Path != null)
			Asset = Resources.Load(Path);

	} // constructor

}



public class Prefabs
{
	private static List<PrefabAsset> Minions;
	private static List<PrefabAsset> Warriors;


	// Statically loaded prefabs
	private static PrefabAsset WizardImpact;
	private static PrefabAsset DeployFX;


	public Prefabs()
	{

	} // constructor


	public static void boot()
	{
		Minions = new List<PrefabAsset>();

		Warriors = new List<PrefabAsset>();
		// These six slots start with no path or asset so that list index matches the warrior
		// numbers 1 to 5 used by loadWarriors; slot 0 is not filled there.
		Warriors.Add(new PrefabAsset(null));
		Warriors.Add(new PrefabAsset(null));
		Warriors.Add(new PrefabAsset(null));
		Warriors.Add(new PrefabAsset(null));
		Warriors.Add(new PrefabAsset(null));
		Warriors.Add(new PrefabAsset(null));

		WizardImpact	= new PrefabAsset(Game.FX.WizardImpact);
		DeployFX		= new PrefabAsset(Game.FX.Deploy);

	} // boot


	public static void loadWarriors()
	{
		// Make sure they've got at least one
		for(int c=1;c<=5;++c)
		{
			if(Game.API.Data.Warrior[c] > 0)
			{
				// A slot that already holds an asset is skipped, so calling this again does not
				// reload it.
				if(Warriors[c].Asset == null)
				{
					// Load it
					Warriors[c].Path = Game.Warriors.PATHS[c];
					Warriors[c].Asset = Resources.Load(Game.Warriors.PATHS[c]);
				}
			}
		}

	} // loadWarriors


	public static void loadMinion(string path)
	{
		Minions.Add(new PrefabAsset(path));

	} // loadMinion


	public static void clearMinions()
	{
		Minions.Clear();

	} // clearMinions


	public static GameObject cloneMinion(string path, Transform parent, Vector3 pos)
	{
		GameObject go;

		foreach(PrefabAsset pa in Minions)
		{
			// The first asset with a matching path wins; loading the same path twice keeps both
			// entries but only the first is cloned.
			if(pa.Path == path)
			{
				go = (GameObject)Object.Instantiate(pa.Asset);
				go.transform.SetParent(parent);
				go.transform.localPosition = pos;

				return(go);
			}
		}

		// Didn't find it
		return(null);

	} // cloneMinion


	public static GameObject cloneWarrior(string path, Transform parent, Vector3 pos)
	{
		GameObject go;

		foreach(PrefabAsset pa in Warriors)
		{
			if(pa.Path == path)
			{
				go = (GameObject)Object.Instantiate(pa.Asset);
				go.transform.SetParent(parent);
				go.transform.localPosition = pos;

				return(go);
			}
		}

		// Didn't find it
		return(null);

	} // cloneWarrior


	public static GameObject clone(string path, Transform parent, Vector3 pos, float scale = 0.0f)
	{
		GameObject go;
		Object prefab;


		prefab = Resources.Load(path);
		if(prefab == null)
			return(null);

		go = (GameObject)Object.Instantiate(prefab);
		go.transform.SetParent(parent);
		go.transform.localPosition = pos;
		// A scale of 0 keeps the prefab's own scale; any other value sets all three axes, so 2
		// gives (2,2,2).
		if(scale != 0.0f)
			go.transform.localScale = new Vector3(scale,scale,scale);

		return(go);

	} // clone

	public static void wizardImpact(Vector3 pos)
	{
		GameObject go;

		go = (GameObject)Object.Instantiate(WizardImpact.Asset);
		go.transform.SetParent(Root.FX);
		go.transform.localPosition = pos;

	} // wizardImpact


	public static void deployFX(Vector3 pos)
	{
		GameObject go;

		go = (GameObject)Object.Instantiate(DeployFX.Asset);
		go.transform.SetParent(Root.FX);
		go.transform.localPosition = pos;

	} // deployFX

}
