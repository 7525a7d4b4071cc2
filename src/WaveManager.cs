/*
 * Builds a fixed table of fifteen battle days and then runs one day's waves in order. Each day is
 * a list of waves, and each wave is a list of entries that pair a minion constant, or null, with a
 * count. The constructor fills Levels through defineWaves. beginBattle or loadBattleDay then picks
 * a day by its 1-based number and stores it in Level; beginBattle resets the wave counter and
 * spawns wave 0, and each nextWave call advances the counter and spawns the following wave.
 * spawnWave passes each non-null entry to ai.Minions.spawn, updates the footer and the Seen flags
 * in Game.API.Data, and returns the spawn duration for the caller to time against. The current
 * wave number is copied into Game.WaveIndex so that other code can read it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using UnityEngine.Advertisements;


/// <summary>
/// Owns the day table and the current position within the chosen day. Nothing here is static, so
/// each instance rebuilds the whole table in its constructor and keeps its own Level and WaveIndex.
/// Game.WaveIndex, by contrast, is global state, and whichever instance last starts or advances a
/// wave overwrites it.
/// </summary>
public class WaveManager
{
	/// <summary>
	/// Every day's LevelDef, in day order. Index 0 is day 1, so day number d maps to Levels[d-1].
	/// defineWaves fills it once with fifteen entries and the rest of the class only reads it.
	/// Valid day numbers therefore run from 1 to 15; anything else makes the List indexer throw
	/// ArgumentOutOfRangeException.
	/// </summary>
	private List<LevelDef>	Levels;
	/// <summary>
	/// The day currently being fought, chosen by beginBattle or loadBattleDay. It stays null until
	/// one of them runs, so calling spawnWave or nextWave first fails with a NullReferenceException
	/// on Level.Waves. defineWaves declares a local of the same name that hides this field, so
	/// building the table never touches it.
	/// </summary>
	private LevelDef		Level;
	
	/// <summary>
	/// Zero-based index into Level.Waves of the wave spawned last. beginBattle sets it to 0 and
	/// nextWave adds one. Neither checks it against Level.Waves.Count, so the caller must stop
	/// advancing once the final wave has been spawned.
	/// </summary>
	private int				WaveIndex;
	
	/// <summary>
	/// Builds the whole day table up front, so the instance is ready for beginBattle or
	/// loadBattleDay as soon as it exists. defineWaves takes no arguments and creates a fresh list
	/// each time, so every instance starts from the same table.
	/// </summary>
	public	WaveManager()
	{
		defineWaves();
	}
	
	/// <summary>
	/// Starts day battleday (1-based) at its first wave and returns how long that wave takes to
	/// spawn, as computed by spawnWave. Day 1's first wave has three entries, so beginBattle(1)
	/// returns 4.0 + 3 × 0.18 = 4.54. Calling it again restarts the day from wave 0, because
	/// WaveIndex is reset rather than continued.
	/// </summary>
	public float beginBattle( int battleday )
	{
		// Day numbers are 1-based, so battleday 1 selects Levels[0]. A value of 0 or above 15
		// throws from the List indexer before any field changes, so Level keeps the previous day.
		Level		= Levels[battleday-1];
		// Shows wave 1 of the day's total before the spawn. spawnWave sets the footer again with
		// index+1, which for index 0 is also 1, so both calls agree.
		uiFooter.setWave(1, Level.Waves.Count);
		
		// WaveIndex and Game.WaveIndex are written together here and in nextWave, so the global
		// copy always matches the wave about to be spawned. spawnWave touches neither, so calling
		// it directly leaves both unchanged.
		WaveIndex	= 0;
		Game.WaveIndex	= WaveIndex;
		
		// Spawns wave 0 of the chosen day and returns its duration to the caller unchanged.
		return spawnWave( WaveIndex );
	}
	
	/// <summary>
	/// Loads each distinct minion prefab that the current save day's waves use. The day comes from
	/// Game.API.Data.Day, not from a parameter. This method also sets Level, so spawnWave can run
	/// afterwards without beginBattle, but WaveIndex and Game.WaveIndex keep their previous values.
	/// A name that several waves share is loaded once, and null entries are skipped.
	/// </summary>
	public void loadBattleDay()
	{
		// Uses the same 1-based mapping as beginBattle: Day 1 selects Levels[0], and a Day outside
		// 1 to 15 throws ArgumentOutOfRangeException before Level is replaced.
		Level		= Levels[Game.API.Data.Day-1];
		
		// Names already passed to Prefabs.loadMinion during this call. The list starts empty on
		// every call, so a second call to loadBattleDay loads the same names again. Membership is
		// checked with IndexOf, a linear scan over the names collected so far.
		List<string>	loadedMinions = new List<string>();
		
		// Walks every wave of the day, not only the next one, so one pass loads every prefab the
		// day can spawn.
		foreach( WaveDef Wave in Level.Waves )
		{
			// Iterates by index over the wave's Prefabs, including the null placeholder slots,
			// which the check below filters out.
			for ( int i=0; i<Wave.Prefabs.Count; i++ )
			{
				string Minion = Wave.Prefabs[i];
				
				// Skips null slots, and the IndexOf == -1 test keeps duplicates out. In day 1,
				// every non-null entry is the same SCIMITAR constant, so loadMinion runs at most
				// once for the whole day, even though all four waves list it.
				if ( Minion != null && loadedMinions.IndexOf( Minion ) == -1 )
				{
					// The name is recorded before it is loaded, so a later duplicate is skipped
					// even when it comes from a different wave.
					loadedMinions.Add( Minion );
					Prefabs.loadMinion( Minion );
				}
			}
		}
	}
	
	/// <summary>
	/// Advances to the next wave of the current day, spawns it and returns its spawn duration. It
	/// relies on beginBattle having set Level and WaveIndex. It has no end check: calling it after
	/// the final wave (the one for which spawnWave called Battle.Field.finalWave) makes
	/// Level.Waves[index] throw ArgumentOutOfRangeException, with WaveIndex and Game.WaveIndex
	/// already advanced past the end.
	/// </summary>
	public float nextWave()
	{
		// Incremented before the spawn. After day 1's fourth wave, WaveIndex is 3, and one more
		// call would try index 4, which day 1 does not have.
		WaveIndex++;
		// Keeps the global copy in step with the local counter before anything is spawned, so code
		// that reads Game.WaveIndex during the spawn sees the new wave number.
		Game.WaveIndex	= WaveIndex;
		
		return spawnWave( WaveIndex );
	}
	
	/// <summary>
	/// Spawns every non-null entry of wave index in the current Level and returns how long the
	/// spawning lasts. The duration grows by 0.18 for every entry, null ones included, and the gap
	/// passed to each spawn call is derived from it. It also signals the final wave to
	/// Battle.Field, refreshes the footer, and marks in Game.API.Data.Seen each minion type that
	/// spawn reports. Types not seen before are collected so the tutorial can introduce them. It
	/// does not move WaveIndex; callers that need the counter go through beginBattle or nextWave.
	/// </summary>
	public float spawnWave( int index )
	{
		// index must be in 0..Level.Waves.Count-1. Outside that range the List indexer throws
		// before anything is spawned, signalled or shown.
		WaveDef Wave		= Level.Waves[index];
		// Distinct types that this call marks as seen for the first time. It is built fresh on
		// every call, so only this wave's newcomers reach uiNewBeast.
		List<int>	NewMinions	= new List<int>();
		
		// The final-wave signal fires before any units spawn. For a day with a single wave, such
		// as day 15, index 0 is also Count-1, so the very first spawn of that day is treated as
		// final.
		if ( index == Level.Waves.Count-1 )
			Battle.Field.finalWave();
		
		// Set the UI
		uiFooter.setWave( index+1, Level.Waves.Count );
		
		//	Calculate the duration of the spawning
		float duration = 4.0f + Wave.Prefabs.Count * 0.18f;
		
		//	Time between waves
		float	timeBetweenWaves	= 9.5f + duration * 0.5f;
		
		// With n entries in Prefabs, the spawn lasts 4.0 + 0.18n, and the gap handed to spawn is
		// 9.5 plus half of that, i.e. 11.5 + 0.09n. Day 1's first wave (n = 3) gives 4.54 and
		// 11.77; day 8's last wave (n = 39) gives 11.02 and 15.01. Null entries count toward n, so
		// padding a wave with nulls lengthens both values.
		int i;
		// Walks the entries in list order. i counts null slots too, so the fourth entry of a wave
		// receives i = 3 even when earlier entries were null, and that position is what spawn gets
		// as its last argument.
		for ( i=0; i<Wave.Prefabs.Count; i++ )
		{
			string Prefab = Wave.Prefabs[i];
			// A null name is a placeholder. It spawns nothing and is never checked against Seen,
			// but it still counts in Prefabs.Count, so each one adds 0.18 to the duration computed
			// above.
			if ( Prefab != null)
			{
				// Read at the same index as the name, so Qty must have at least as many entries as
				// Prefabs. A shorter list throws ArgumentOutOfRangeException at the first missing
				// index, after the earlier entries have already been spawned.
				int qty = Wave.Qty[i];
				
				// The returned type is used below as an index into Game.API.Data.Seen, so spawn
				// must return a value within Seen's range. The same type can come back for several
				// entries of one wave.
				int type = ai.Minions.spawn( timeBetweenWaves, Prefab, qty, i );
				
				// Only types not yet marked as seen go any further. The flag is set whether or not
				// the tutorial is on, so a type first met while Tutorial is off is never reported
				// later.
				if( !Game.API.Data.Seen[type] )
				{
					// Because Seen[type] is set right after this block, a second entry of the same
					// type in this wave skips the whole block. The list check is a second guard
					// that keeps NewMinions free of duplicates.
					if (NewMinions.IndexOf( type ) == -1 )
						NewMinions.Add( type );
				
					// Marked immediately, so the same type later in this wave, or in any later
					// wave or day, is treated as already known.
					Game.API.Data.Seen[type] = true;
				}
			}
		}

		// The popup opens only when this wave produced at least one first-seen type and the
		// tutorial flag is on. Otherwise the collected list is discarded, and those types stay
		// marked as seen anyway.
		if ( NewMinions.Count > 0 && Game.API.Data.Tutorial )
			uiNewBeast.activate( NewMinions );
		
		// Returns the spawn duration, not timeBetweenWaves; the gap is only passed on to spawn.
		// For a wave of seven entries this is 4.0 + 1.26 = 5.26.
		return duration;
	}
	
	/// <summary>
	/// Fills Levels with fifteen days in order. Each day is built by creating a LevelDef, adding it
	/// to Levels, then calling addWave for each wave and addUnit for each entry of that wave. Order
	/// is the data: a day's position in Levels is its day number minus one, the order of addWave
	/// calls is the order nextWave walks, and the order of addUnit calls within a wave sets the
	/// index i that spawnWave passes to spawn. spawnWave reads Prefabs[i] and Qty[i] at the same
	/// index and skips null names, so a null entry with count 1 spawns nothing but still lengthens
	/// its wave's duration. The worked numbers below count one entry per addUnit call.
	/// </summary>
	private void defineWaves()
	{
		// Creates a new list on every call, so running defineWaves again replaces the table rather
		// than appending a second copy.
		Levels	= new List<LevelDef>();
		
		// This local hides the Level field. Every assignment to Level below goes to the local, and
		// the field keeps whatever day beginBattle or loadBattleDay last chose, which is null
		// while the constructor runs.
		LevelDef		Level;
		// The wave currently being filled. Each reassignment from addWave closes the previous
		// wave, because no later call adds units to it.
		WaveDef			Wave;
		
		// The assignment inside Add stores the new day in Levels and also keeps a reference for
		// the addWave calls that follow. Day 1 lands at Levels[0], so beginBattle(1) selects it.
		Levels.Add( Level = new LevelDef());
		// Day 1
		{
			// Wave 1
			Wave	= Level.addWave();
			// Day 1 uses only SCIMITAR and has four waves, so finalWave fires at index 3.
			// loadBattleDay calls loadMinion at most once for this day.
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			// Second wave: four entries, one of them null, giving a duration of 4.0 + 4 × 0.18 =
			// 4.72 even though only three entries spawn anything.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			// A null name with count 1. spawnWave skips it without calling spawn, so the count is
			// never read, but its slot moves the i passed for the last SCIMITAR entry from 2 to 3.
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			// Five entries, one null: duration 4.9 and gap 9.5 + 2.45 = 11.95.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			// Day 1's last wave has seven entries, two of them null: duration 4.0 + 1.26 = 5.26
			// and gap 9.5 + 2.63 = 12.13. finalWave fires before it spawns.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			Wave.addUnit( Game.Minions.SCIMITAR, 7 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
		}
		
		// Day 2 (Levels[1]) has five waves. SHAMAN first appears in the table here, as the third
		// entry of wave 1. If the type spawn returns for it is not yet marked in Seen and Tutorial
		// is on, uiNewBeast lists it when that wave spawns.
		Levels.Add( Level = new LevelDef());
		// Day 2
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			// Everything from here through both blank-line groups belongs to one wave, because
			// only addWave reassigns Wave. That makes thirteen entries, six of them null, for a
			// duration of 4.0 + 2.34 = 6.34.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			// Six entries, two null: duration 5.08. The SHAMAN entry carries count 2 and reaches
			// spawn with i = 5.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 7 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			// Thirteen entries in one wave, six of them null. Blank lines between groups do not
			// split the wave; only the sequence of calls sets the spawn order and each entry's i.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );

			// Day 2's last wave has eighteen entries, giving a duration of 4.0 + 3.24 = 7.24 and a
			// gap of 13.12. finalWave fires at index 4.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
		}
		
		// Day 3 (Levels[2]) has seven waves. RAMMERS first appears in the table in wave 1, at
		// entry index 4 after two null slots. That wave has five entries, for a duration of 4.9.
		Levels.Add( Level = new LevelDef());
		// Day 3
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			
			// Seven entries, three null: duration 5.26. RAMMERS appears again, but after its first
			// spawn Seen already marks it, so only its first appearance can reach uiNewBeast.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RAMMERS, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			// Fifteen entries, six of them null. The two RAMMERS entries are separated by a null
			// slot, so they reach spawn as separate calls with different i values.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			
			// Day 3's seventh and final wave has sixteen entries, giving a duration of 6.88 and a
			// gap of 12.94. A nextWave after it would look for a Waves[7] that does not exist.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RAMMERS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
		}
		
		// Day 4 (Levels[3]) has seven waves. BALLISTA first appears in the table as the last entry
		// of wave 1, which has six entries: duration 5.08 and gap 12.04.
		Levels.Add( Level = new LevelDef());
		// Day 4
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			// Fourteen entries, six null: duration 6.52. RAMMERS and BALLISTA both come late in
			// the wave, at i = 7 and i = 10.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RAMMERS, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 7 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			
			Wave.addUnit( null, 1 );
			// Two separate BALLISTA entries of count 1 rather than one entry of count 2. They
			// reach spawn as two calls with i = 3 and i = 5, and if BALLISTA's type was still
			// unseen, only the first call finds Seen false.
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			
			Wave.addUnit( Game.Minions.RAMMERS, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			
			// Day 4's final wave has sixteen entries, six of them null, giving a duration of 6.88.
			// finalWave fires at index 6.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			Wave.addUnit( Game.Minions.SCIMITAR, 6 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
		}
		
		// Day 5 (Levels[4]) has eight waves. CHAMPION first appears in the table in wave 1 and
		// KAMIKAZE in wave 2. If both types are still unseen and the tutorial is on, each wave's
		// uiNewBeast call lists only the types first seen in that wave.
		Levels.Add( Level = new LevelDef());
		// Day 5
		{
			// Seven entries, three null: duration 5.26 and gap 12.13. Three of the four non-null
			// entries are CHAMPION, and only the first can be first-seen.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			// Five KAMIKAZE entries in a row, with counts 1, 2, 3, 1 and 1. Only the first can be
			// first-seen; the rest reach spawn with Seen already true and skip the NewMinions
			// bookkeeping. The wave totals thirteen entries.
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave	= Level.addWave();
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			// Day 5's final wave has eighteen entries, seven of them null: duration 7.24 and gap
			// 13.12.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RAMMERS, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
		}
		
		// Day 6 (Levels[5]) has eight waves. BOWLER first appears in the table in wave 1 and GRUNT
		// in wave 2. Each of those waves holds three entries, for a duration of 4.54.
		Levels.Add( Level = new LevelDef());
		// Day 6
		{
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			// The longest wave of day 6: twenty-five entries, thirteen of them null, for a
			// duration of 4.0 + 4.5 = 8.5 and a gap of 13.75. The nulls alone add 2.34 to the
			// duration.
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RAMMERS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.GRUNT, 5 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			// Day 6's final wave has twenty-three entries: duration 8.14 and gap 13.57. finalWave
			// fires at index 7.
			Wave		= Level.addWave();
			
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 5 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 5 );
		}
		
		// Day 7 (Levels[6]) has eight waves. RIDER first appears in the table as the opening entry
		// of wave 1, so it reaches spawn with i = 0. That wave has thirteen entries, for a
		// duration of 6.34.
		Levels.Add( Level = new LevelDef());
		// Day 7
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 2 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 5 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			Wave.addUnit( Game.Minions.SCIMITAR, 1 );
			Wave.addUnit( Game.Minions.SCIMITAR, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			// A wave with no null slots: eleven entries mixing RIDER and KAMIKAZE, for a duration
			// of 5.98. Every i from 0 to 10 reaches spawn.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SCIMITAR, 5 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			// Day 7's last wave splits eight RIDERs into eight count-1 entries rather than one
			// count-8 entry. Each is its own spawn call, with i from 0 to 7. With the other
			// entries the wave reaches twenty-three, for a duration of 8.14.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );

			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
		}
		
		// Day 8 (Levels[7]) has eight waves. MUMMY first appears in the table as the last entry of
		// wave 1, which has four entries: duration 4.72 and gap 11.86.
		Levels.Add( Level = new LevelDef());
		// Day 8
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			// Twenty-five entries, eleven of them null: duration 8.5. MUMMY appears twice, at i =
			// 2 and i = 15.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			// Day 8's final wave has thirty-nine entries, for a duration of 4.0 + 7.02 = 11.02 and
			// a gap of 15.01. finalWave fires before any of them spawns.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
		}
		
		// Day 9 (Levels[8]) has eight waves. OGRE first appears in the table and fills the whole
		// first wave as three count-1 entries: duration 4.54. Only the first of the three can be
		// first-seen.
		Levels.Add( Level = new LevelDef());
		// Day 9
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			// Day 9's final wave has thirty-eight entries, for a duration of 4.0 + 6.84 = 10.84
			// and a gap of 14.92. nextWave past it would throw.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
		}
		
		// Day 10 (Levels[9]) has nine waves, the first day in the table with more than eight.
		// CATAPULT first appears in the table at index 4 of wave 1, which has nine entries:
		// duration 5.62.
		Levels.Add( Level = new LevelDef());
		// Day 10
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.CHAMPION, 4 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave	= Level.addWave();
			
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			// Day 10's final wave has thirty-two entries: duration 9.76 and gap 14.38. finalWave
			// fires at index 8.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
		}
		
		// Day 11 (Levels[10]) has nine waves. BEHEMOTH first appears in the table as the opening
		// entry of wave 1, which has seven entries: duration 5.26.
		Levels.Add( Level = new LevelDef());
		// Day 11
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 4 );
			
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CHAMPION, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.CHAMPION, 3 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave.addUnit( Game.Minions.RIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BALLISTA, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			// Day 11's final wave has forty entries, for a duration of 4.0 + 7.2 = 11.2 and a gap
			// of 15.1. BEHEMOTH appears six times.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SHAMAN, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
		}
		
		// Day 12 (Levels[11]) has nine waves. SUCCUBUS first appears in the table at index 2 of
		// wave 1, between two OGRE entries. That wave has five entries: duration 4.9.
		Levels.Add( Level = new LevelDef());
		// Day 12
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( Game.Minions.GRUNT, 5 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );

			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			// GRUNT and OGRE entries repeat throughout this wave. Each repeat is a separate spawn
			// call with its own i, and none after the first can be first-seen.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 4 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 5 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 4 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			// Day 12's final wave has forty-one entries: duration 4.0 + 7.38 = 11.38 and gap
			// 15.19.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			Wave.addUnit( Game.Minions.GRUNT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
		}
		
		// Day 13 (Levels[12]) has nine waves. ROCKDEMON first appears in the table as the last of
		// wave 1's four entries, reaching spawn with i = 3. That wave's duration is 4.72.
		Levels.Add( Level = new LevelDef());
		// Day 13
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );

			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 4 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			// Twenty-nine entries, but only seven are non-null. The twenty-two nulls add 3.96 of
			// the wave's 9.22 duration, and the gap becomes 14.11.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 4 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 4 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.OGRE, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			// Day 13's final wave has thirty-seven entries, twenty-five of them null: duration
			// 10.66 and gap 14.83.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
		}
		
		// Day 14 (Levels[13]) has nine waves. NIGHTRIDER first appears in the table in wave 1,
		// which has just two entries: duration 4.36 and gap 11.68.
		Levels.Add( Level = new LevelDef());
		// Day 14
		{
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			// Six consecutive null slots separate this wave's two non-null entries. The wave has
			// eight entries (duration 5.44), and the NIGHTRIDER entry reaches spawn with i = 7.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.OGRE, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 4 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			Wave.addUnit( Game.Minions.RIDER, 4 );
			Wave.addUnit( Game.Minions.RIDER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 5 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.RIDER, 4 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.MUMMY, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BOWLER, 2 );
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.OGRE, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 5 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 2 );
			Wave.addUnit( Game.Minions.GRUNT, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BOWLER, 3 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.OGRE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			// Day 14's final wave has forty entries: duration 11.2 and gap 15.1. finalWave fires
			// at index 8.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.ROCKDEMON, 2 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.ROCKDEMON, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 3 );
			Wave.addUnit( Game.Minions.KAMIKAZE, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.BEHEMOTH, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.BEHEMOTH, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.SUCCUBUS, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.NIGHTRIDER, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.CATAPULT, 2 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( Game.Minions.RIDER, 3 );
			Wave.addUnit( Game.Minions.RIDER, 2 );
		}
		
		// Day 15 (Levels[14]) is the last day in the table and holds a single wave.
		// beginBattle(15) therefore reaches the final wave at once: spawnWave calls
		// Battle.Field.finalWave for index 0, and any nextWave afterwards throws.
		Levels.Add( Level = new LevelDef());
		// Day 15
		{
			// Seven entries, three of them null: duration 5.26 and gap 12.13. SKELETONKING appears
			// only here, at index 3 after two null slots.
			Wave	= Level.addWave();
			Wave.addUnit( Game.Minions.NIGHTRIDER, 3 );
			Wave.addUnit( null, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.SKELETONKING, 1 );
			
			Wave.addUnit( null, 1 );
			Wave.addUnit( Game.Minions.GRUNT, 4 );
			Wave.addUnit( Game.Minions.GRUNT, 5 );
		}
	}
}
