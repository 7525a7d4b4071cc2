using System;
using System.IO;
using System.Reflection;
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

	protected static void Launch(Action<PlayerData> prepare = null, bool trailer = false)
	{
		Environment.SetEnvironmentVariable("UNITY_PLAYERPREFS", Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".json"));
		UnityEngine.Random.InitState(7);
		foreach (Type t in typeof(GameMain).Assembly.GetTypes())
		{
			if (t.ContainsGenericParameters) continue;
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
				if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
			if (t.TypeInitializer != null) unsafe { ((delegate*<void>)t.TypeInitializer.MethodHandle.GetFunctionPointer())(); }
		}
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
		Assert.Contains("English", Run("wait 1"));
		string s = Run("press uiLang.btnFR", "wait 1", "press uiDifficulty.btnHard", "wait 2");
		Assert.Contains("Jour 1", s);
		Assert.Equal(3, Game.API.Data.Difficulty);
	}
}
