/*
 * Drives the player with scripted controls and keys, steps a set number of frames, then checks
 * position, facing, animator flags, jump velocity and bullets. Expected positions come from the
 * run speed, one unit per six frames.
 */
using UnityEngine;
using Xunit;

public class PlayerTests : Play {
	/// <summary>
	/// xUnit builds a new instance for every test, so each test starts right after Load(1).
	/// </summary>
	public PlayerTests() { Load(1); }

	/// <summary>
	/// The 0.9 margin lets facing pass without the forward vector lying exactly on the x axis.
	/// </summary>
	static bool FacingRight { get { return Player.transform.forward.x > 0.9f; } }
	static bool FacingLeft { get { return Player.transform.forward.x < -0.9f; } }

	[Fact]
	public void TheControlsRunAndTurnThePlayerWithTheRunAndIdleFlags() {
		Assert.Equal(1, Anim.GetInteger("_Idle"));
		Hold("Right");
		Frames(12);
		// Twelve frames to x = 2 gives a run speed of 1/6 unit per frame, which the later position
		// checks rely on.
		Assert.Equal(2f, Player.transform.position.x, 2);
		Assert.True(FacingRight);
		Assert.Equal(1, Anim.GetInteger("_Run"));
		Assert.Equal(0, Anim.GetInteger("_Idle"));
		Hold("Left");
		Frames(6);
		Assert.Equal(1f, Player.transform.position.x, 2);
		Assert.True(FacingLeft);
		Hold();
		Frames(1);
		Assert.Equal(0, Anim.GetInteger("_Run"));
		Assert.Equal(1, Anim.GetInteger("_Idle"));
	}

	// With two fingers each runs on its own: one can run while the other jumps.
	[Fact]
	public void TwoFingersRunAndJumpTogether() {
		Hold("Jump", "Left");
		Frames(1);
		Assert.True(Player.transform.position.x < -0.1f);
		Assert.True(Body.velocity.y > 5f);
		Hold("Right", "Right");
		Frames(6);
		Assert.True(FacingRight);
		// One frame left puts x at -1/6. Two Right fingers then run at twice the speed, 6 × 2/6 =
		// 2, so x ends at 2 - 1/6.
		Assert.Equal(2f - 1f / 6f, Player.transform.position.x, 2);
	}

	[Fact]
	public void TheKeysRunAndTurn() {
		Key(KeyCode.D, 6);
		Assert.Equal(1f, Player.transform.position.x, 2);
		Assert.True(FacingRight);
		Key(KeyCode.A, 12);
		Assert.Equal(-1f, Player.transform.position.x, 2);
		Assert.True(FacingLeft);
	}

	// The wall stops a run into it, but the player may turn away from it.
	[Fact]
	public void AWallAheadStopsRunningIntoItButNotTurningAway() {
		Hold("Left");
		Frames(30);
		float stop = Player.transform.position.x;
		// Thirty frames at 1/6 would reach -5, so a stop near -3.5 shows the wall ended the run.
		Assert.InRange(stop, -3.51f, -3.4f);
		Assert.True(Player.GetComponent<_ChangeGroung>()._ForwardGround);
		Assert.Equal(0, Anim.GetInteger("_Run"));
		Hold("Right");
		Frames(6);
		Assert.Equal(stop + 1f, Player.transform.position.x, 2);
		Assert.Equal(1, Anim.GetInteger("_Run"));
	}

	[Fact]
	public void JumpGivesOneMidAirJumpUntilTheGroundIsMetAgain() {
		Tap("Jump");
		Assert.True(Body.velocity.y > 5f);
		Frames(60);
		Assert.False(Player.GetComponent<_ChangeGroung>()._DownGround);
		Assert.Equal(1, Anim.GetInteger("_Jump"));
		float before = Body.velocity.y;
		Tap("Jump");
		// The mid-air tap adds more than 15 upward, while the next tap one frame later no longer
		// lifts the player.
		Assert.True(Body.velocity.y > before + 15f);
		before = Body.velocity.y;
		Frames(1);
		Tap("Jump");
		Assert.True(Body.velocity.y < before);
		Frames(900);
		// After landing back at height 1, the double-jump flag and _Jump are cleared.
		Assert.Equal(1f, Player.transform.position.y, 2);
		Assert.False(Player.GetComponent<Controller>()._TwoJump);
		Assert.Equal(0, Anim.GetInteger("_Jump"));
	}

	[Fact]
	public void SpaceJumpsAndJumpsOnceMoreInTheAir() {
		Key(KeyCode.Space, 2);
		Assert.True(Body.velocity.y > 5f);
		Frames(60);
		float before = Body.velocity.y;
		Key(KeyCode.Space, 1);
		Assert.True(Body.velocity.y > before + 25f);
		before = Body.velocity.y;
		Key(KeyCode.Space, 1);
		Assert.True(Body.velocity.y < before);
	}

	[Fact]
	public void LevelsAbove40PushHarder() {
		PlayerPrefs.SetInt("ChoisedLevelNow", 40);
		Tap("Jump");
		float at40 = Body.velocity.y;
		Frames(10);
		// Puts the player back on the ground so both jumps start alike.
		PutPlayer(0f, 1f);
		Frames(1);
		PlayerPrefs.SetInt("ChoisedLevelNow", 41);
		Tap("Jump");
		// Removing one frame of gravity from both velocities leaves only the ratio of the jump
		// pushes, expected to be 1.2 for level 41.
		float fall = Physics.gravity.y * Engine.frameTime;
		Assert.Equal(1.2f, (Body.velocity.y - fall) / (at40 - fall), 3);
	}

	[Fact]
	public void FireSpawnsABulletAtTheFirePointAtMostOnceHalfASecond() {
		Hold("Fire");
		Frames(1);
		Assert.Equal(1, Count("Bullet"));
		Assert.Equal(Find("FirePoint").transform.position.x, Find("Bullet").transform.position.x, 3);
		// At 30 frames there is still one bullet, and by 32 frames a second one has appeared.
		Frames(29);
		Assert.Equal(1, Count("Bullet"));
		Frames(2);
		Assert.Equal(2, Count("Bullet"));
	}

	[Fact]
	public void TheFirePointTurnsWithThePlayer() {
		Hold("Left");
		Frames(1);
		Hold("Fire");
		Frames(3);
		// Running left turns the fire point, so the bullet is more than one unit left of the
		// player.
		Assert.True(Find("Bullet").transform.position.x < Player.transform.position.x - 1f);
	}
}
