/*
 * Builds the whole scene in code before the game runs. It creates the camera, parallax, castle,
 * canvas and XUI with one prefab per widget field, then registers the minion and warrior prefabs.
 * Only after that does it wire and activate GameMain, whose Awake boots everything from those
 * references. The trailer flag adds a VideoTrailer after the game has started.
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Audio;

/// <summary>
/// Builds what the Unity editor would have held: the scene objects, the widget prefabs with their
/// serialized values and the unit prefabs under their Resources paths. All art is blank.
/// </summary>
public static class Scene
{
	public static void Build(bool trailer = false)
	{
		StandIn.Reset();

		GameObject cam = new GameObject("Main Camera");
		cam.transform.localPosition = new Vector3(0, 0, -10);
		cam.AddComponent<Camera>();
		GameCam gameCam = cam.AddComponent<GameCam>();
		cam.AddComponent<CameraShake>();

		GameParallax parallax = new GameObject("Parallax").AddComponent<GameParallax>();

		GameObject castle = new GameObject("Castle");
		GameCastle gameCastle = castle.AddComponent<GameCastle>();
		for (int i = 1; i <= 3; i++) child(castle, "Wizard " + i).AddComponent<aiWizard>();
		child(castle, "Sprite");

		GameObject canvas = new GameObject("XUI Canvas");
		child(canvas, "Shade").AddComponent<uiShade>();

		XUI xui = new GameObject("XUI").AddComponent<XUI>();
		// Each public field declared on XUI itself, not inherited, gets a prefab named after the
		// field, so a DEPLOY field gets an asset named DEPLOY holding a uiDeploy.
		foreach (FieldInfo f in typeof(XUI).GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.DeclaredOnly))
			f.SetValue(xui, prefab(f.Name));

		new GameObject("JukeBox").AddComponent<JukeBox>().MasterMixer = new AudioMixer();

		// The unit prefabs are registered before GameMain is activated below.
		registerUnits();

		GameObject main = new GameObject("GameMain");
		// GameMain is created inactive so that Unity holds back its Awake until SetActive(true).
		// Every reference is assigned first, because Awake calls init on them and hands the root
		// transforms on.
		main.SetActive(false);
		GameMain gm = main.AddComponent<GameMain>();
		gm.XUI = xui;
		gm.GameCam = gameCam;
		gm.GameParallax = parallax;
		gm.GameCastle = gameCastle;
		gm.Minions = new GameObject("Minions").transform;
		gm.Warriors = new GameObject("Warriors").transform;
		gm.FX = new GameObject("FX").transform;
		gm.GroundFX = new GameObject("GroundFX").transform;
		gm.Projectiles = new GameObject("Projectiles").transform;
		gm.HP = new GameObject("HP").transform;
		main.transform.SetAsLastSibling();
		main.SetActive(true);

		// Created after GameMain's Awake has already run.
		if (trailer) new GameObject("VideoTrailer").AddComponent<VideoTrailer>();
	}

	static GameObject child(GameObject parent, string path)
	{
		return parent.transform.Find(path).gameObject;
	}

	static Sprite[] sprites(string name, int count)
	{
		Sprite[] list = new Sprite[count];
		// For example, sprites("Spell", 4) gives Spell0 to Spell3.
		for (int i = 0; i < count; i++) list[i] = new Sprite { name = name + i };
		return list;
	}

	/// <summary>
	/// One prefab per XUI field, named after it, holding the widget of the same name.
	/// </summary>
	static GameObject prefab(string field)
	{
		GameObject go = StandIn.Asset(field);
		// Names without their own case keep only the first letter in capitals, so MANA becomes
		// uiMana.
		string widget = field switch
		{
			"CASTLEHUD" => "uiCastleHUD", "STARTBUTTONS" => "uiStartButtons", "BEGINBATTLE" => "uiBeginBattle",
			"BEASTPEDIA" => "uiBeastPedia", "NEWBEAST" => "uiNewBeast", "FINALVICTORY" => "uiFinalVictory",
			"GAMEPAUSED" => "uiGamePaused", "BATTLEDAY" => "uiBattleDay", "CROSSBANNER" => "uiCrossBanner",
			"NOADS" => "uiNoAds", "HP" => "uiHP",
			_ => "ui" + field[0] + field.Substring(1).ToLowerInvariant(),
		};
		// With true, GetType throws when the game assembly has no type of that name, so every XUI
		// field needs a matching widget class.
		Component c = go.AddComponent(typeof(GameMain).Assembly.GetType(widget, true));
		switch (c)
		{
			case uiBeast b: b.Minions = sprites("Minion", 19); break;
			case uiBeastPedia p: p.Minions = sprites("Minion", 19); break;
			case uiNewBeast n:
				n.Minions = sprites("Minion", 19);
				child(go, "Item1").AddComponent<uiNewBeastItem>();
				child(go, "Item2").AddComponent<uiNewBeastItem>();
				break;
			case uiWarrior w: w.WARRIOR = sprites("Warrior", 5); break;
			case uiSpell s: s.SPELL = sprites("Spell", 4); break;
			case uiSpells: 
				// Five slots, Spell0 to Spell4, each with a 40-frame hourglass under its cooldown.
				for (int i = 0; i <= 4; i++)
					child(go, "Spell" + i + "/CoolDown/HourGlass").AddComponent<uiSprite>().Sprites = sprites("HourGlass", 40);
				break;
			case uiTutorial t:
				t.Parts = new GameObject[7];
				// Part1 to Part7 fill indices 0 to 6.
				for (int i = 0; i < 7; i++) t.Parts[i] = child(go, "Part" + (i + 1));
				break;
			case uiUpgrades u:
				u.Castle = child(go, "Castle");
				u.Warriors = child(go, "Warriors");
				u.Spells = child(go, "Spells");
				u.Runes = child(go, "Runes");
				u.GetReward = child(go, "Runes/GetReward");
				break;
		}
		return go;
	}

	/// <summary>
	/// The minion and warrior prefabs, each with its unit component and Index.
	/// </summary>
	static void registerUnits()
	{
		GameMinions minions = new GameMinions();
		// Minion indices start at 1 and follow the order GetFields returns. Each field's string
		// value is the prefab's Resources path.
		int index = 1;
		foreach (FieldInfo f in typeof(GameMinions).GetFields())
		{
			string path = (string)f.GetValue(minions);
			// The asset name is the path after its first slash; with no slash IndexOf gives -1 and
			// the whole path is used.
			GameObject go = StandIn.Asset(path.Substring(path.IndexOf('/') + 1));
			// Only the SKELETONKING field gets the boss subclass.
			aiMinion m = f.Name == "SKELETONKING" ? go.AddComponent<aiSkeletonKing>() : go.AddComponent<aiMinion>();
			m.Index = index++;
			StandIn.Register(path, go);
		}

		GameWarriors warriors = new GameWarriors();
		unit<aiHoplite>(warriors.HOPLITE, 1);
		unit<aiGiant>(warriors.GIANT, 2);
		unit<aiCentaur>(warriors.CENTAUR, 3);
		unit<aiGolem>(warriors.GOLEM, 4);
		// The priestess is the only warrior whose flags are changed here, making it a ranged
		// healer rather than melee.
		aiPriestress priestress = unit<aiPriestress>(warriors.PRIESTRESS, 5);
		priestress.IsMelee = false;
		priestress.IsRange = true;
		priestress.IsHealer = true;
		unit<aiHero>(warriors.HERO, 6);
	}

	/// <summary>
	/// Same steps as for a minion, but with warrior component T and a fixed index; the component is
	/// returned so the caller can adjust it.
	/// </summary>
	static T unit<T>(string path, int index) where T : aiWarrior
	{
		GameObject go = StandIn.Asset(path.Substring(path.IndexOf('/') + 1));
		T w = go.AddComponent<T>();
		w.Index = index;
		StandIn.Register(path, go);
		return w;
	}
}
