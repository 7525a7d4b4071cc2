using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Starts the game and plays it from typed commands, one a line: wait S, tap X Y,
/// press Type.method, show, and # comments.
/// </summary>
public static class Program
{
	const float Frame = 1f / 30f;

	public static void Main(string[] args)
	{
		Scene.Build(args.Contains("trailer"));
		string line;
		while ((line = Console.ReadLine()) != null) Execute(line);
	}

	public static void Execute(string line)
	{
		string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0 || words[0].StartsWith("#")) return;
		switch (words[0])
		{
			case "wait":
				Wait(float.Parse(words[1], CultureInfo.InvariantCulture));
				break;
			case "tap":
				Input.PutTouch(new Vector2(float.Parse(words[1], CultureInfo.InvariantCulture), float.Parse(words[2], CultureInfo.InvariantCulture)));
				StandIn.Frame(Frame);
				Input.Lift();
				StandIn.Frame(Frame);
				break;
			case "press":
				Press(words[1]);
				break;
			case "show":
				Console.Write(Show());
				break;
			default:
				Console.WriteLine("unknown command: " + line);
				break;
		}
	}

	public static void Wait(float seconds)
	{
		for (int i = Mathf.RoundToInt(seconds / Frame); i > 0; i--) StandIn.Frame(Frame);
	}

	/// <summary>
	/// Calls the public method on every live, active component of the type, as a button's click.
	/// </summary>
	public static void Press(string target)
	{
		string[] parts = target.Split('.');
		Type type = parts.Length == 2 ? typeof(GameMain).Assembly.GetType(parts[0]) : null;
		MethodInfo method = type?.GetMethod(parts[1], BindingFlags.Instance | BindingFlags.Public, null, Type.EmptyTypes, null);
		List<Component> found = method == null ? new List<Component>() : StandIn.Live().Where(g => g.activeInHierarchy)
			.SelectMany(g => g.GetComponents<Component>()).Where(c => type.IsInstanceOfType(c)).ToList();
		if (found.Count == 0) Console.WriteLine("nothing to press: " + target);
		foreach (Component c in found)
			if (c != null) method.Invoke(c, null);
	}

	/// <summary>
	/// The screen as text: each active Text under the canvas, then each live unit on the field.
	/// </summary>
	public static string Show()
	{
		StringBuilder sb = new StringBuilder();
		GameObject canvas = GameObject.Find("XUI Canvas");
		foreach (GameObject g in StandIn.Tree(canvas).Where(g => g.activeInHierarchy))
			foreach (Text t in g.GetComponents<Text>())
				if (t.text != "") sb.AppendLine(PathOf(g, canvas) + ": " + t.text);
		foreach (string root in new[] { "Minions", "Warriors" })
			foreach (aiUnit u in StandIn.Tree(GameObject.Find(root)).SelectMany(g => g.GetComponents<aiUnit>()).Where(u => u.Alive))
				sb.AppendLine(u.GetType().Name + " " + u.name.Replace("(Clone)", "") + " " + u.Pos.x.ToString("0.0", CultureInfo.InvariantCulture) + "," + u.Pos.y.ToString("0.0", CultureInfo.InvariantCulture) + " " + u.HP + "/" + u.TotalHP);
		return sb.ToString();
	}

	static string PathOf(GameObject g, GameObject top)
	{
		string path = g.name;
		for (Transform t = g.transform.parent; t != null && t.gameObject != top; t = t.parent) path = t.gameObject.name + "/" + path;
		return path;
	}
}
