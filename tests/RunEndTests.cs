/*
 * Plays runs to their end and checks crashes, the start grace, jumps and sweeps past bars, moving
 * cars, and what a finished run saves and shows. Deaths come from Play's Die, which swipes into
 * the right lane's block and waits for screen 7, so the checks after it read what game over saved.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Obstacles, death and the run's results.</summary>
public class RunEndTests {
	[Fact]
	public void CrashingIntoABlockEndsTheRunOnTheGameOverScreen() {
		Scene scene = Play.Run();
		scene.Swipe("right");
		Play.Until(() => PlayerMove_V_2.isDead, 20);
		float died = Time.time;
		Assert.False(scene.gui.PauseButton.activeSelf);
		Assert.Equal(scene.Runner().position.z + 0.5f, scene.player.bullObj.position.z, 3);
		Vector3 camera = scene.mainCamera.transform.position;
		scene.Wait(0.1f);
		// iTween.ShakePosition, called at death, has moved the camera's x within 0.1 s.
		Assert.NotEqual(camera.x, scene.mainCamera.transform.position.x);
		Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
		// Screen 1 stays until screen 7 follows, 1.45 to 1.6 s after death.
		Play.Until(() => PauseTime_GUI.CurrentScreenNumber == 7, 2);
		Assert.InRange(Time.time - died, 1.45f, 1.6f);
		Assert.Equal(scene.player.SecCameraAtGameOverScreenPosition.position.x, scene.menuCamera.transform.position.x);
		scene.Wait(0.1f);
		// Once the shake has ended, the camera is back where it was at death.
		Assert.Equal(camera.x, scene.mainCamera.transform.position.x);
		Assert.Equal(camera.y, scene.mainCamera.transform.position.y);
	}

	[Fact]
	public void BeingStoppedInTheFirstTwoSecondsIsNoDeath() {
		Scene scene = Play.Start();
		scene.Tap("TapToStartText");
		scene.Swipe("right");
		scene.Wait(0.2f);
		// The runner is stopped at z 50.59 in the right lane; 1.4 s after the start tap it is not
		// dead, and 0.5 s later it is.
		scene.Runner().position = new Vector3(Scene.RightLane, 0.03f, 51);
		scene.Wait(1.2f);
		Assert.Equal(50.59f, scene.Runner().position.z, 2);
		Assert.False(PlayerMove_V_2.isDead);
		scene.Wait(0.5f);
		Assert.True(PlayerMove_V_2.isDead);
	}

	[Fact]
	public void AJumpClearsTheLowBarAndASweepPassesUnderTheHighOne() {
		Scene scene = Play.Run();
		// From z 67 in the middle lane, a left swipe, a jump below z 62 and a sweep below 31.8
		// must carry the runner past 29.5 alive, counting one of each in the left lane.
		scene.Runner().position = new Vector3(Scene.MiddleLane, scene.Runner().position.y, 67);
		scene.Swipe("left");
		Play.Until(() => scene.Runner().position.z < 62);
		scene.Swipe("up");
		Play.Until(() => scene.Runner().position.z < 31.8f);
		scene.Swipe("down");
		scene.Wait(1);
		Assert.False(PlayerMove_V_2.isDead);
		Assert.True(scene.Runner().position.z < 29.5f);
		Assert.Equal(1, PlayerMove_V_2.jump_LeftLane_Counter);
		Assert.Equal(1, PlayerMove_V_2.sweep_LeftLane_Counter);
	}

	[Fact]
	public void ACarMovesOnlyWhileVisibleAndGoesBackSixSecondsAfterLeavingView() {
		Scene scene = Play.Run();
		Transform car = scene.car.transform;
		Vector3 start = car.localPosition;
		car.position = new Vector3(Scene.RightLane, 0.5f, scene.Runner().position.z - 60);
		Vector3 placed = car.localPosition;
		// Placed 60 ahead, the car stays put for a second and then moves; once it is 5 units
		// behind the camera, it returns to its starting local z within 5 to 6.5 s.
		scene.Wait(1);
		Assert.Equal(placed, car.localPosition);
		Play.Until(() => car.localPosition.z != placed.z, 10);
		Play.Until(() => car.position.z > scene.mainCamera.transform.position.z + 5, 10);
		float left = Time.time;
		Play.Until(() => car.localPosition.z == start.z, 8);
		Assert.InRange(Time.time - left, 5, 6.5f);
	}

	[Fact]
	public void ARunsResultsAreSavedAndANewHighScoreShowsItsSceneUntilATap() {
		Scene scene = Play.Run();
		Play.Until(() => CoinBehaviour_FakeCollider.coinCounter >= 3);
		// Only the stats submitted by this death are checked, so the count before it is kept.
		int submitted = KongregateAPI.submittedStats.Count;
		scene.Die();
		// The best is the score plus two per coin: a score of 500 with 3 coins gives 506.
		int coins = CoinBehaviour_FakeCollider.coinCounter, score = PlayerMove_V_2.scoreOfRun, best = score + coins * 2;
		Assert.Equal(1000 + coins, Play.Saved("TotalCoins"));
		Assert.Equal(best, Play.Saved("TotalRun"));
		Assert.Equal(best, Play.Saved("Run_highScore"));
		Assert.Equal(coins, Play.Saved("Coin_highScore"));
		Assert.Equal(new[] { "HighScore" }, KongregateAPI.submittedStats.Skip(submitted).Select(s => s.Key));
		Assert.Equal(best, KongregateAPI.submittedStats.Last().Value);
		Assert.True(scene.highScoreScene.activeSelf);
		Assert.Equal("" + best, scene.player.HighScoreTextAtHiScoreScreen.text);
		Assert.False(scene.gameOverAnimation.enabled);
		scene.Wait(1);
		Assert.Equal("0", scene.player.CoinScoreText.text);

		// Replay on the high-score scene only closes it. Game over stays on screen 7 and its
		// animation starts, and the wait allows one frame per coin beyond a second for the coins
		// to count up.
		scene.Tap("ReplayButton");
		Assert.False(scene.highScoreScene.activeSelf);
		Assert.Equal(7, PauseTime_GUI.CurrentScreenNumber);
		Assert.True(scene.gameOverAnimation.enabled);
		scene.Wait(1 + coins * Engine.FrameTime);
		Assert.Equal("" + coins, scene.player.CoinScoreText.text);
		Assert.Equal("" + (1000 + coins), scene.player.TotalCoinText.text);
		Assert.Equal(best, PlayerMove_V_2.scoreOfRun);
	}

	[Fact]
	public void ALowerScoreCountsUpAtOnceAndTheNextRunScoresAtTheFirstRate() {
		Scene scene = Play.Run();
		scene.Wait(6);
		scene.Die();
		scene.Tap("ReplayButton");
		// The first Replay closes this run's high-score scene, and the second starts a new run
		// from z 72.25.
		scene.Tap("ReplayButton");
		scene.Wait(0.3f);
		Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
		Assert.Equal(72.25f, scene.Runner().position.z, 0);
		scene.Wait(0.5f);
		int score = PlayerMove_V_2.scoreOfRun;
		scene.Wait(1.8f);
		// 1.8 s adds 45 to 55 points, about 28 a second.
		Assert.InRange(PlayerMove_V_2.scoreOfRun - score, 45, 55);

		int best = Play.Saved("Run_highScore");
		// The clip is cleared, so game over must set one again and play it, while the lower score
		// leaves the saved best as it was.
		scene.gameOverAnimation.MyAnimation.clip = null;
		scene.Die();
		Assert.Equal(best, Play.Saved("Run_highScore"));
		Assert.False(scene.highScoreScene.activeSelf);
		Assert.True(scene.gameOverAnimation.enabled);
		Assert.NotNull(scene.gameOverAnimation.MyAnimation.clip);
		Assert.True(scene.gameOverAnimation.MyAnimation.IsPlaying(scene.gameOverAnimation.MyAnimation.clip.name));
	}

	[Fact]
	public void AllThreeMissionsDoneRaiseTheSetAndTheMultiplier() {
		string path = Play.NewPrefsPath();
		// Missions 1 and 2 are saved as done and read back by a second start from the same file;
		// after a run to 1000 points, game over saves multiplier 2 and clears all three.
		Play.Start(path);
		Prefs.SetInt("Mission_1_Completion", 1);
		Prefs.SetInt("Mission_2_Completion", 1);
		Prefs.Save();
		Scene scene = Play.Start(path);
		scene.Tap("TapToStartText");
		Play.Until(() => PlayerMove_V_2.scoreOfRun >= 1000, 60);
		scene.Die();
		Assert.Equal(2, Play.Saved("CurrentScoreMultiplier"));
		Assert.Equal(0, Play.Saved("Mission_1_Completion") + Play.Saved("Mission_2_Completion") + Play.Saved("Mission_3_Completion"));
	}
}
