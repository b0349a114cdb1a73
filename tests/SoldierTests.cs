using UnityEngine;
using Xunit;

public class SoldierTests {
	static readonly Vector3 point = new Vector3 (17.9f, -49.5f, 259.22f);
	// Off the point in x, and two frames from it.
	static readonly Vector3 near = new Vector3 (10, -49.5f, 259.22f);
	readonly Transform target = new Transform { position = point };

	[Fact]
	public void SoldierEndsWhereTheTargetStoodAtStart () {
		MonoBehaviour soldier = Program.Place<CommandoAttacking> (target, near);
		Engine.Frame (0.1f, soldier);
		// The target moves after the first frame, yet the soldier is still expected to reach the
		// original point.
		target.position = near;
		Engine.Frame (0.1f, soldier);
		Assert.Equal (point, soldier.transform.position);
	}

	[Fact]
	public void SquadFiresFromTheFrameAfterArrival () {
		MonoBehaviour soldier = Program.Place<CommandoAttacking01> (target, near);
		Engine.Frame (0.1f, soldier);
		Engine.Frame (0.1f, soldier);
		Assert.Equal (point, soldier.transform.position);
		Assert.False (soldier.animation.IsPlaying ("soldierFiring"));
		Engine.Frame (0.1f, soldier);
		Assert.True (soldier.animation.IsPlaying ("soldierFiring"));
	}

	[Fact]
	public void Stop01HaltsOnlyThe01Squad () {
		MonoBehaviour[] squads = {
			Program.Place<CommandoAttacking01> (target, near),
			Program.Place<CommandoAttacking02> (target, near),
		};
		CommandoAttacking01.stop01 = 1;
		try {
			for (int i = 0; i < 3; i++)
				Engine.Frame (0.1f, squads);
		} finally {
			// Reset in finally so that a failing frame cannot leave the static flag set for other
			// tests.
			CommandoAttacking01.stop01 = 0;
		}
		// The 01 squad is still at its starting point after three frames, while the 02 squad has
		// arrived and is firing.
		Assert.Equal (near, squads[0].transform.position);
		Assert.Equal (point, squads[1].transform.position);
		Assert.True (squads[1].animation.IsPlaying ("soldierFiring"));
	}
}
