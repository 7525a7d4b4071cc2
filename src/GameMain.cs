using UnityEngine;

/// <summary>
/// The game's start: boots every part in order in Awake, then drives the battle and the easings
/// each frame. Its fields are the scene objects it is given.
/// </summary>
public class GameMain : MonoBehaviour {

	public XUI XUI;
	public GameCam GameCam;
	public GameParallax GameParallax;
	public GameCastle GameCastle;

	public Transform Minions;
	public Transform Warriors;
	public Transform FX;
	public Transform GroundFX;
	public Transform Projectiles;
	public Transform HP;

	void Awake () {
		Game.API = new GameAPI();

		Clock.boot();
		Events.boot();
		Lang.boot();
		GameSetup.boot();

		new GameFX();
		Game.Minions = new GameMinions();
		Game.Warriors = new GameWarriors();
		Game.Sounds = new GameSounds();
		Prefabs.boot();

		Root.Minions = Minions;
		Root.Warriors = Warriors;
		Root.FX = FX;
		Root.GroundFX = GroundFX;
		Root.Projectiles = Projectiles;
		Root.HP = HP;

		XUI.init();
		GameCam.init();
		GameParallax.init();
		GameCastle.init();

		new BattleField();

		uiMana.boot();
		uiDeploy.boot();
		uiSpells.boot();
		uiRunes.boot();
		uiFooter.boot();
		uiReward.boot();
		uiCross.load();

		Battle.Field.loadProfile();
	}

	void Update () {
		Battle.Field.pulse(Time.deltaTime);
		Easing.pulse();
	}
}
