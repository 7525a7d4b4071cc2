/*
 * Holds a level's waves, each as parallel lists of prefab names and unit counts built through
 * addWave and addUnit.
 */
using System.Collections.Generic;

public class LevelDef {
	public List<WaveDef> Waves;
	
	public LevelDef () {
		Waves = new List<WaveDef>();
	}
	
	public WaveDef addWave () {
		WaveDef wave = new WaveDef();
		Waves.Add(wave);
		
		return wave;
	}
}

public class WaveDef {
	public List<string> Prefabs;
	public List<int> Qty;
	
	public WaveDef () {
		Prefabs = new List<string>();
		Qty = new List<int>();
	}
	
	public void addUnit (string prefab, int qty = 1) {
		Prefabs.Add(prefab);
		
		// Counts above 7 are stored as 7.
		if (qty > 7) { qty = 7; }
		
		Qty.Add(qty);
	}
}
