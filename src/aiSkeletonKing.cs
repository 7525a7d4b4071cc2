using UnityEngine;

/// <summary>
/// The Skeleton King, the day-15 boss. Its health is shown in the boss bar from the moment it
/// enters until it dies.
/// </summary>
public class aiSkeletonKing : aiMinion {

	public override void initSpecific() {
		uiBoss.activate( HP, TotalHP );
	}

	/// <summary>
	/// Every kind of hit comes through here, so the boss bar follows each one.
	/// </summary>
	protected override void takeDamage( float damage ) {
		base.takeDamage( damage );
		uiBoss.update( HP, TotalHP );
	}

	protected override void die() {
		base.die();
		uiBoss.destroy();
	}
}
