/*
 * Drives a built level: each test loads scene 1, moves or steers the player, steps frames, then
 * checks objects by name, the HUD's counts, the drawn GUI, the engine log and the stored prefs.
 * Frame counts read time at 60 frames a second, as the bullet's 20 units a second over 60 frames
 * and the half-second effects' 30 frames bear out.
 */
using UnityEngine;
using Xunit;

public class LevelTests : Play {
	public LevelTests() { Load(1); }

	static float X(string name) { return Find(name).transform.position.x; }

	[Fact]
	public void ABulletFliesAndEndsAfterItsLife() {
		PutPlayer(0f, 30f);
		Tap("Fire");
		Frames(60);
		// The start is 1.5 from the fire point, plus 20 units a second for one second.
		Assert.Equal(1.5f + 20f, X("Bullet"), 0);
		// 125 frames pass the 120-frame life; expiry leaves the burst, which is still inside its
		// own 30 frames five frames later.
		Frames(65);
		Assert.Equal(0, Count("Bullet"));
		Assert.Equal(1, Count("BulletBurst"));
		Assert.Equal(0, Count("BulletSpark"));
	}

	[Fact]
	public void ABulletEndsOnAHit() {
		Tap("Fire");
		Frames(90);
		Assert.Equal(0, Count("Bullet"));
		// From x 1.5 at y 1, the shot passes the trigger pickups and goes under the damage block,
		// then meets the End box's face at x 29. With its half-width of 0.25 and about 0.33 of
		// travel a frame, the spark lands between 28 and 29.
		Assert.InRange(X("BulletSpark"), 28f, 29f);
		Assert.NotNull(Find("End"));
	}

	[Fact]
	public void ABulletDestroysTheBotItHits() {
		PutPlayer(-7.5f, 1f);
		Tap("Left");
		Tap("Fire");
		Frames(30);
		Assert.Null(GameObject.FindGameObjectWithTag("Bot"));
		Assert.Equal(0, Count("Bullet"));
		Assert.Equal(1, Count("BulletBurst"));
	}

	[Fact]
	public void TheEnemyPatrolsBetweenItsPoints() {
		float least = 0f, most = -100f;
		for (int i = 0; i < 600; i++) {
			Frames(1);
			least = System.Math.Min(least, X("Enemy"));
			most = System.Math.Max(most, X("Enemy"));
		}
		// Each turn comes about one unit short of its point, at -14 and -10 rather than -15 and
		// -9.
		Assert.InRange(least, -14.1f, -13.9f);
		Assert.InRange(most, -10.1f, -9.9f);
	}

	// One life a contact, and none within a second of the last.
	[Fact]
	public void TheEnemyTakesALifeOnContactAtMostOnceASecond() {
		// Both are 1 wide, so centres 0.9 apart overlap by 0.1 and a contact begins; lives go from
		// 3 to 2.
		PutPlayer(X("Enemy") + 0.9f, 1f);
		Frames(1);
		Assert.Equal(2, Hud.Healght);
		// Stepping back to x 0 ends the contact, so each placement begins a new one. The second
		// touch comes 31 frames after the first and takes nothing; the third comes 63 frames after
		// it and takes one.
		PutPlayer(0f, 1f);
		Frames(30);
		PutPlayer(X("Enemy") + 0.9f, 1f);
		Frames(1);
		Assert.Equal(2, Hud.Healght);
		PutPlayer(0f, 1f);
		Frames(31);
		PutPlayer(X("Enemy") + 0.9f, 1f);
		Frames(1);
		Assert.Equal(1, Hud.Healght);
	}

	[Fact]
	public void LavaTakesEveryLife() {
		PutPlayer(-22f, 1.6f);
		Frames(10);
		Assert.Equal(0, Hud.Healght);
	}

	[Fact]
	public void TheDamageBlockGoesWithItsEffectWhenThePlayerTouchesIt() {
		Assert.NotNull(Find("DamageBlock"));
		// The player's top, at 5.6, overlaps the block's bottom at 5.5.
		PutPlayer(10f, 4.6f);
		Frames(1);
		Assert.Null(Find("DamageBlock"));
		Assert.Equal(1, Count("BlockEffect"));
	}

	[Fact]
	public void PickupsAddALifeAndAPointAndVanish() {
		// At 10 units a second, 40 frames carry the player about 6.7 units, past both pickups at x
		// 4 and 6; lives go from 3 to 4 and points from 0 to 1.
		Hold("Right");
		Frames(40);
		Assert.Equal(4, Hud.Healght);
		Assert.Equal(1, Hud.Points);
		Assert.Null(Find("HealthPickup"));
		Assert.Null(Find("PointPickup"));
		Assert.Equal(1, Count("HealthEffect"));
		Assert.Equal(1, Count("PointEffect"));
	}

	[Fact]
	public void EffectsRemoveThemselvesAfterTheirTime() {
		PutPlayer(4f, 1f);
		// The effect appears on the first frame and lasts 0.5 s, or 30 frames: still there after
		// 29, gone by 32.
		Frames(29);
		Assert.Equal(1, Count("HealthEffect"));
		Frames(3);
		Assert.Equal(0, Count("HealthEffect"));
	}

	[Fact]
	public void ThePlatformGoesBackAndForthWithItsBlock() {
		float most = 0f, least = 100f;
		for (int i = 0; i < 500; i++) {
			Frames(1);
			most = System.Math.Max(most, X("Platform"));
			// Read only after frame 300, because the platform starts at 14, short of the 15 where
			// it later turns back; like the enemy, it turns about one unit short of its points, at
			// 21 and 15.
			if (i > 300) least = System.Math.Min(least, X("Platform"));
			Assert.InRange(X("Platform") - X("PlatformBlock"), -0.04f, 0.04f);
		}
		Assert.InRange(most, 20.9f, 21.1f);
		Assert.InRange(least, 14.9f, 15.1f);
	}

	[Fact]
	public void TheHudShowsLivesAndPoints() {
		Assert.True(Drawn("x3") && Drawn("x0") && Drawn("_LifeInter"));
		Hold("Right");
		Frames(40);
		Assert.True(Drawn("x4") && Drawn("x1"));
	}

	[Fact]
	public void PauseStopsTimeUntilResume() {
		// The pause button's point. While paused, a 10-frame hold moves nothing; after Resume at
		// (900, 580), six frames at 10 units a second move the player 1.0.
		Click(950f, 50f);
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Drawn("_Pause_BoxInter") && Drawn("_Resume_ButtonInter"));
		Assert.NotNull(Find("Banner"));
		Hold("Right");
		Frames(10);
		Assert.Equal(0f, Player.transform.position.x);
		Click(900f, 580f);
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Drawn("_Pause_BoxInter"));
		Frames(6);
		Assert.Equal(1f, Player.transform.position.x, 2);
		Assert.Null(Find("Banner"));
	}

	[Theory]
	[InlineData(600f, 7)]
	[InlineData(1300f, 0)]
	public void PauseRestartsOrLeavesForTheMenu(float x, int scene) {
		PlayerPrefs.SetInt("ChoisedLevelNow", 7);
		Click(950f, 50f);
		Click(x, 580f);
		Assert.True(Loaded(scene));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void DeathPlaysItsSoundLeavesABodyThenGameOver() {
		PlayerPrefs.SetInt("ChoisedLevelNow", 3);
		PutPlayer(-22f, 1.6f);
		Frames(10);
		Assert.Contains("sound DeadSound", Engine.log);
		Assert.Equal(1, Count("DeadBody"));
		Assert.Equal(1, Count("DeathEffect"));
		Assert.NotNull(Find("Banner"));
		Assert.False(Player.GetComponent<SpriteRenderer>().enabled);
		Assert.False(Drawn("_GameOver_BoxInter"));
		Frames(65);
		Assert.True(Drawn("_GameOver_BoxInter") && Drawn("_MainMenu_ButtonInter"));
		Assert.Equal(0f, Time.timeScale);
		Assert.Single(Engine.log.FindAll(s => s == "sound DeadSound"));
		Click(600f, 580f);
		Assert.True(Loaded(3));
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void GameOverLeavesForTheMenu() {
		PutPlayer(-22f, 1.6f);
		Frames(80);
		Click(1300f, 580f);
		Assert.True(Loaded(0));
	}

	[Fact]
	public void TheLevelsEndStopsTimeAndUnlocksTheNextLevel() {
		PlayerPrefs.SetInt("Level", 1);
		PlayerPrefs.SetInt("ChoisedLevelNow", 1);
		PutPlayer(27f, 1f);
		Hold("Right");
		Frames(20);
		Assert.Equal(0f, Time.timeScale);
		Assert.Contains("sound EndSound", Engine.log);
		Assert.NotNull(Find("Banner"));
		Assert.False(Find("Controls").activeInHierarchy);
		Assert.Equal(2, PlayerPrefs.GetInt("Level"));
		Assert.True(Drawn("_LevelClean_BoxInter"));
		Click(900f, 580f);
		Assert.Equal(2, PlayerPrefs.GetInt("ChoisedLevelNow"));
		Assert.True(Loaded(2));
	}

	// Beating an older level leaves the progress where it is.
	[Theory]
	[InlineData(600f, 3)]
	[InlineData(1300f, 0)]
	public void AtTheEndRestartOrMainMenu(float x, int scene) {
		PlayerPrefs.SetInt("Level", 5);
		PlayerPrefs.SetInt("ChoisedLevelNow", 3);
		PutPlayer(28.6f, 1f);
		Frames(2);
		Click(x, 580f);
		Assert.Equal(5, PlayerPrefs.GetInt("Level"));
		Assert.True(Loaded(scene));
		Assert.Equal(1f, Time.timeScale);
	}
}
