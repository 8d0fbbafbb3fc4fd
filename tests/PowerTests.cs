/*
 * Moves each pickup a few units ahead of the runner in a lane and runs frames until the game's
 * static flags show it was taken. Then it checks the multipliers, counters and durations, and
 * which pickup is shown next, on PlayerMove_V_2 and SpecialObjectManager.
 */
using UnityEngine;
using Xunit;

/// <summary>The 2x pickups, the special power pickups and the key.</summary>
public class PowerTests {
	/// <summary>Puts the pickup that far ahead of the runner in the lane.</summary>
	static void Ahead(Scene scene, GameObject pickup, float distance, float lane = Scene.MiddleLane) {
		// Ahead means lower z, as the runner moves toward negative z; every pickup is placed at
		// height 0.3.
		pickup.transform.position = new Vector3(lane, 0.3f, scene.Runner().position.z - distance);
	}

	[Fact]
	public void A2xPickupDoublesTheScorePerTickForItsDuration() {
		Scene scene = Play.Run();
		Ahead(scene, scene.powers.Power2xMultiplierObject, 8);
		Play.Until(() => PlayerMove_V_2.is2xMultiplierOn, 5);
		Assert.False(scene.powers.Power2xMultiplierObject.activeSelf);
		Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);
		Assert.Equal(1, PlayerMove_V_2.ScoreMultiplier_Collected_Counter);
		int score = PlayerMove_V_2.scoreOfRun;
		// Two score changes are awaited so that the second gap is a whole tick under 2x, which
		// must add exactly twice speedCasted.
		Play.Until(() => PlayerMove_V_2.scoreOfRun != score);
		score = PlayerMove_V_2.scoreOfRun;
		Play.Until(() => PlayerMove_V_2.scoreOfRun != score);
		Assert.Equal(score + 2 * PlayerMove_V_2.speedCasted, PlayerMove_V_2.scoreOfRun);

		Ahead(scene, scene.powers.Power2xMultiplierObjectCOPY, 8);
		// A second 2x pickup counts as collected but leaves the multiplier at 2 rather than
		// raising it to 4.
		Play.Until(() => PlayerMove_V_2.ScoreMultiplier_Collected_Counter == 2, 5);
		Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);
		float taken = Time.time;
		Play.Until(() => !PlayerMove_V_2.is2xMultiplierOn, 60);
		// 2x is expected to end about 40 s after the second pickup.
		Assert.InRange(Time.time - taken, 39.5f, 40.5f);
		Assert.Equal(1, PlayerMove_V_2.ScoreMultiplierVariable2x);
	}

	[Fact]
	public void TheEndOf2xKeepsTheRaiseThatTheMissionsGaveMeanwhile() {
		Scene scene = Play.Run();
		Ahead(scene, scene.powers.Power2xMultiplierObject, 8);
		Play.Until(() => PlayerMove_V_2.is2xMultiplierOn, 5);
		// With all three missions marked done, the pause raises the multiplier from 2 to 3; when
		// 2x ends it drops by one, to 2, not back to 1.
		for (int i = 1; i <= 3; i++) Prefs.SetInt("Mission_" + i + "_Completion", 1);
		scene.Tap("PauseButton");
		Assert.Equal(3, PlayerMove_V_2.ScoreMultiplierVariable2x);
		// Resume is not taken at once after pausing, so 0.7 s passes first.
		scene.Wait(0.7f);
		scene.Tap("ResumeButton");
		Play.Until(() => !PlayerMove_V_2.is2xMultiplierOn, 60);
		Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);
	}

	[Fact]
	public void TheSelectedPowersPickupTurnsItOnAndShowsTheNextAhead() {
		Scene scene = Play.Run();
		GameObject magnet = scene.specialObjects.SpecialPowerObjects[0], surf = scene.specialObjects.SpecialPowerObjects[1];
		Assert.True(magnet.activeSelf);
		Assert.False(surf.activeSelf);
		Assert.InRange(magnet.transform.position.z, -428f, -427.5f);
		Ahead(scene, magnet, 8);
		Play.Until(() => PlayerMove_V_2.isMegnetPowerOn, 5);
		Assert.False(magnet.activeSelf);
		Assert.Equal(1, PlayerMove_V_2.Megnet_Collected_Counter);
		Assert.Equal(1, SpecialObjectManager.SpecialObjectsCounter);
		Assert.Equal(2, SpecialObjectManager.SelectedListNumber);
		Assert.True(surf.activeSelf);
		// The next power in the list is shown about 500 units ahead of the runner.
		Assert.InRange(scene.Runner().position.z - surf.transform.position.z, 499, 501);

		Ahead(scene, surf, 8);
		Play.Until(() => PlayerMove_V_2.isSurfPowerOn, 5);
		Assert.Equal(1, PlayerMove_V_2.SurfBoard_Collected_Counter);
		Assert.True(scene.player.animation.IsPlaying(scene.player.surfAnimation.name));
		Play.Until(() => !PlayerMove_V_2.isMegnetPowerOn, 45);
	}

	[Fact]
	public void AfterTheFifthPowerComesTheFirst() {
		Scene scene = Play.Run();
		// Taking the five special powers in order wraps the selection back to 1 and shows the
		// first pickup again.
		for (int power = 1; power <= 5; power++) {
			GameObject pickup = scene.specialObjects.SpecialPowerObjects[power - 1];
			Ahead(scene, pickup, 8);
			Play.Until(() => !pickup.activeSelf, 5);
		}
		Assert.True(PlayerMove_V_2.isFlyPowerOn && PlayerMove_V_2.isSuperShosePowerOn && PlayerMove_V_2.is2xMultiplierOn);
		Assert.Equal(1, SpecialObjectManager.SelectedListNumber);
		Assert.True(scene.specialObjects.SpecialPowerObjects[0].activeSelf);
	}

	[Fact]
	public void APickupThatWasPassedIsMovedAheadAgain() {
		Scene scene = Play.Run();
		GameObject magnet = scene.specialObjects.SpecialPowerObjects[0];
		// Placed in the left lane, the magnet is not taken. Three seconds later the runner has
		// passed it, so its z is now higher, and within 11 s it is moved about 500 units ahead.
		Ahead(scene, magnet, 8, Scene.LeftLane);
		scene.Wait(3);
		Assert.True(magnet.transform.position.z > scene.Runner().position.z);
		Play.Until(() => magnet.transform.position.z < scene.Runner().position.z, 11);
		Assert.InRange(scene.Runner().position.z - magnet.transform.position.z, 499, 501);
		Assert.False(PlayerMove_V_2.isMegnetPowerOn);
	}

	[Fact]
	public void TheKeyAddsTheBonusCoinsAtGameOver() {
		Scene scene = Play.Run();
		Ahead(scene, scene.specialObjects.KeyObject, 8);
		Play.Until(() => !scene.specialObjects.KeyObject.activeSelf, 5);
		Assert.Equal(200, SpecialObjectManager.BonusCoinsAfterObjecCollection);
		scene.Die();
		// The starting 1000 coins, the key's 200 and the run's coins make the saved total.
		Assert.Equal(1000 + 200 + CoinBehaviour_FakeCollider.coinCounter, Play.Saved("TotalCoins"));
	}
}
