using UnityEngine;

/// <summary>
/// The Skeleton King, the day-15 boss. Its health is shown in the boss bar from the moment it
/// enters until it dies.
/// </summary>
public class aiSkeletonKing : aiMinion {

	public override void initSpecific() {
		uiBoss.activate( HP, TotalHP );
	}

	public override void takeMeleeDamage( float damage ) {
		base.takeMeleeDamage( damage );
		uiBoss.update( HP, TotalHP );
	}

	public override void takeMagicDamage( float damage ) {
		base.takeMagicDamage( damage );
		uiBoss.update( HP, TotalHP );
	}

	public override void takePoisonDamage( float damage ) {
		base.takePoisonDamage( damage );
		uiBoss.update( HP, TotalHP );
	}

	public override void shocked( float damage ) {
		base.shocked( damage );
		uiBoss.update( HP, TotalHP );
	}

	protected override void die() {
		base.die();
		uiBoss.destroy();
	}
}
