/*
 * Tests the game's unit rules in a running game: a unit's motion callback and its delay, a spell
 * that keeps striking minions that arrive after it is cast, the minion and warrior target queries,
 * and the splash reach. xUnit builds a new instance for each test, so the constructor runs before
 * every test. It launches an English game on difficulty 2 with the tutorial flag set, lets one
 * second pass and loads the warrior prefabs. The two helpers place a unit through the game's own
 * spawn or deploy call, then take the last object under that group's root as the new unit.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// The target and splash rules both sides' units rest on.
/// </summary>
public class AiRules : Start
{
	static aiMinion minion(float x, float y, string path = "Minions/Scimitar")
	{
		ai.Minions.spawnAt(path, new Vector3(x, y, 0));
		return StandIn.Tree(Root.Minions.gameObject).Last().GetComponent<aiMinion>();
	}

	static aiWarrior warrior(float x, float y, string path = "Warriors/Hoplite")
	{
		ai.Warriors.deploy(path, new Vector2(x, y));
		return StandIn.Tree(Root.Warriors.gameObject).Last().GetComponent<aiWarrior>();
	}

	public AiRules()
	{
		Launch(d => { d.Language = "en"; d.Difficulty = 2; d.Tutorial = true; d.Warrior[2] = 1; });
		Run("wait 1");
		Prefabs.loadWarriors();
	}

	class Motions : aiUnit
	{
		public void Play(string motion, Handlers.Simple callback, float delay) { playMotion(motion, callback, delay); }
	}

	[Fact]
	public void AMotionsCallbackFiresAfterItsOwnDelayCanChainAndNotOnceDestroyed()
	{
		Motions u = new GameObject("Unit").AddComponent<Motions>();
		u.init();
		string fired = "";
		u.Play("Melee", () => fired += "Melee", 0.5f);
		Run("wait 0.2");
		u.Play("Shock", () => u.Play("Idle", () => fired += "Idle", 0.2f), 1f);
		Run("wait 0.5");
		// At 0.7 s the Melee callback, due at 0.5 s, has not fired, because Shock was played over
		// it at 0.2 s; Shock's own callback is not due until 1.2 s, and the Idle it chains fires
		// at 1.4 s.
		Assert.Equal(("", "Shock"), (fired, u.GetComponent<Animator>().state));
		Run("wait 1");
		Assert.Equal(("Idle", "Idle"), (fired, u.GetComponent<Animator>().state));
		u.Play("Cast", () => fired += "Cast", 0.2f);
		u.destroy();
		Run("wait 1");
		Assert.Equal("Idle", fired);
	}

	[Fact]
	public void DeathFromAboveStrikesEnemiesThatComeAfterAnEmptyBomb()
	{
		minion(0, -2);
		Assert.True(new fxDeath().cast());
		Run("wait 0.65");
		aiMinion late = minion(0, -2);
		Run("wait 0.5");
		Assert.False(late.Alive);
	}

	[Fact]
	public void MinionTargetsIgnoreTheFarLeftTheRangeEdgeAndTheKing()
	{
		aiMinion far = minion(-9, -2);
		Assert.Null(ai.Minions.nearestUnit(0, -2));
		aiMinion near = minion(-3, -2);
		Assert.Same(near, ai.Minions.nearestUnit(-9, -2));
		// From x -1 the minion at -3 is exactly 2 away and is not found; from -1.1 it is 1.9 away
		// and is found, so the range edge itself is excluded.
		Assert.Null(ai.Minions.nearestUnitInRange(-1, -2, 2));
		Assert.Same(near, ai.Minions.nearestUnitInRange(-1.1f, -2, 2));
		minion(-2, -2, "Minions/SkeletonKing");
		Assert.Equal(new[] { near }, ai.Minions.unitsInSight(-7).ToArray());
		Assert.Same(far, ai.Minions.leftmostMinion());
	}

	[Fact]
	public void SplashesReachAnEllipseThreeQuartersAsHighOnMinionsAndHalfOnWarriors()
	{
		// Radius 2 on an ellipse three quarters as high reaches 1.5 up or down, so 1.4 above is
		// hit and 1.6 is not; for warriors, half as high gives 1, so 0.9 is hit and 1.1 is missed.
		aiMinion inside = minion(0, -2 + 1.4f);
		aiMinion outside = minion(0, -2 + 1.6f);
		ai.Minions.splashImpact(10, new Vector3(0, -2, 0), 2);
		Assert.True(inside.HP < inside.TotalHP);
		Assert.Equal(outside.TotalHP, outside.HP);

		aiWarrior hit = warrior(0, -2 + 0.9f);
		aiWarrior missed = warrior(0, -2 - 1.1f);
		ai.Warriors.splashImpact(10, new Vector3(0, -2, 0), 2);
		Assert.True(hit.HP < hit.TotalHP);
		Assert.Equal(missed.TotalHP, missed.HP);
	}

	[Fact]
	public void WarriorQueriesKeepToTheirBandAndSkipTheUnhurtAndTheHealersKind()
	{
		aiWarrior low = warrior(2, -3.5f);
		aiWarrior high = warrior(3, -1.5f);
		aiWarrior giant = warrior(4, -2, "Warriors/Giant");
		Assert.Same(high, ai.Warriors.nearestUnitWithinBounds(0, -2, -2, -2.5f, -1.5f));
		Assert.Null(ai.Warriors.nearestUnitWithinBounds(0, -2, 4.5f, -4, 0));
		Assert.Null(ai.Warriors.unitWithLowestHealth(giant));
		low.takeMagicDamage(50);
		Assert.Same(low, ai.Warriors.unitWithLowestHealth(giant));
		Assert.Null(ai.Warriors.unitWithLowestHealth(high));
		Assert.False(ai.Warriors.allAtFullHP());
	}
}
