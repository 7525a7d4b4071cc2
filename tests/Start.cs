/*
 * Gives every test class a new game: Launch points the prefs at a new file, reseeds the random
 * generator, resets and re-runs all static state of the game assembly, writes any prepared save,
 * and builds the scene. Run sends commands to Program and returns the shown text, and Saved reads
 * the save back from disk. Parallel runs are turned off because every test shares these statics
 * and the prefs variable.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text.Json;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Builds the scene on a fresh save file, as the program does on its start, with the game's
/// statics as a new process has them.
/// </summary>
public abstract class Start
{
	protected static string Run(params string[] commands)
	{
		foreach (string c in commands) Program.Execute(c);
		return Program.Show();
	}

	/// <summary>
	/// The player data as the save file on disk holds it.
	/// </summary>
	protected static PlayerData Saved()
	{
		string file = File.ReadAllText(Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS"));
		// The prefs file is a JSON object whose PlayerData property is itself a JSON string, so it
		// is parsed twice.
		return JsonUtility.FromJson<PlayerData>(JsonDocument.Parse(file).RootElement.GetProperty("PlayerData").GetString());
	}

	protected static void Launch(Action<PlayerData> prepare = null, bool trailer = false)
	{
		Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json"));
		UnityEngine.Random.InitState(7);
		foreach (Type t in typeof(GameMain).Assembly.GetTypes())
		{
			if (t.ContainsGenericParameters) continue;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			// Open generic types are skipped above because their static fields cannot be set.
			if (t.TypeInitializer != null) unsafe { ((delegate*<void>)t.TypeInitializer.MethodHandle.GetFunctionPointer())(); }
		}
		// Without prepare no save exists, so the game starts as on its first launch and asks for a
		// language, as FirstLaunch checks.
		if (prepare != null)
		{
			PlayerData data = new PlayerData();
			prepare(data);
			PlayerPrefs.SetString("PlayerData", JsonUtility.ToJson(data));
			PlayerPrefs.Save();
		}
		Scene.Build(trailer);
	}
}

public class FirstLaunch : Start
{
	[Fact]
	public void LanguageThenDifficultyThenStartScreen()
	{
		Launch();
		string s = Run("wait 1");
		Assert.Contains("English", s);
		Assert.DoesNotContain("DIFFICULTY", s);
		Assert.Contains("DIFFICULTY(Clone)/Header/Caption: Difficulté", Run("press uiLang.btnFR", "wait 1"));
		s = Run("press uiDifficulty.btnEasy", "wait 2");
		Assert.Contains("Jour 1", s);
		Assert.Contains("CASTLEHUD(Clone)/HP/Txt: 1800 / 1800", s);
		Assert.Equal(1, Game.API.Data.Difficulty);
	}
}
