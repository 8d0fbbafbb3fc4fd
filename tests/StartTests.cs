/*
 * Checks start-up through a Scene that Play.Start builds from a prefs file. It covers the defaults
 * saved on first start and how they are shown, the half-second delay before taps open screens, and
 * a tapped start that moves the runner, ticks the score and leaves the bull behind. Screen changes
 * are read from the static PauseTime_GUI.CurrentScreenNumber, where 0 is the main screen.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>The first start, the main screen, and starting a run.</summary>
public class StartTests {
	[Fact]
	public void FirstStartWritesTheDefaultsOnceAndShowsTheMainScreen() {
		string path = Play.NewPrefsPath();
		Scene scene = Play.Start(path);
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
		Assert.Equal(1000, Play.Saved("TotalCoins"));
		Assert.Equal(2500, Play.Saved("CurrentValueOfMagnetUpgrade"));
		Assert.Equal(1, Play.Saved("CurrentScoreMultiplier"));
		Assert.Equal("1000", scene.gui.TotalCoinAvailableAtShopScreen.text);
		Assert.Equal("Collect 1 Magnet.", scene.gui.Mission_1_Text.text);
		Assert.Equal("1x", scene.gui.ScoreMultiplierTextAtPlayArea.text);

		// Editing the saved file in place and starting again proves that a second start keeps
		// existing values instead of rewriting the defaults.
		File.WriteAllText(path, File.ReadAllText(path).Replace("TotalCoins\t1000", "TotalCoins\t7"));
		scene = Play.Start(path);
		Assert.Equal(7, Play.Saved("TotalCoins"));
		Assert.Equal("7", scene.gui.TotalCoinAvailableAtMEScreen.text);
	}

	[Fact]
	public void TapsOpenHalfASecondAfterStart() {
		Play.Start();
		StoreKitEventListener.isGuiEnable = false;
		// A fresh scene is loaded so the half-second delay counts from this load, and the first
		// tap comes before that delay has run out.
		Scene scene = Scene.Load(Play.NewPrefsPath());
		scene.Tap("ShopButton");
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
		scene.Wait(0.5f);
		scene.Tap("ShopButton");
		Assert.Equal(5, PauseTime_GUI.CurrentScreenNumber);
	}

	[Fact]
	public void TappingStartRunsAheadAndScores() {
		Scene scene = Play.Start();
		// The runner moves toward negative z, so this gap grows as the bull falls behind.
		float bullBehind = scene.player.bullObj.position.z - scene.Runner().position.z;
		scene.Tap("TapToStartText");
		Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
		Assert.Equal(scene.gui.SecCameraAtGamePlayScreenPosition.position.x, scene.menuCamera.transform.position.x);
		float z = scene.Runner().position.z;
		scene.Wait(1);
		Assert.InRange(z - scene.Runner().position.z, 4.5f, 5.5f);
		int score = PlayerMove_V_2.scoreOfRun;
		// Waiting for one change first lines the clock up with a tick, so the next wait spans one
		// whole interval of about 0.19 seconds.
		Play.Until(() => PlayerMove_V_2.scoreOfRun != score);
		score = PlayerMove_V_2.scoreOfRun;
		float tick = Time.time;
		Play.Until(() => PlayerMove_V_2.scoreOfRun != score);
		Assert.InRange(Time.time - tick, 0.17f, 0.21f);
		Assert.Equal(score + PlayerMove_V_2.speedCasted * PlayerMove_V_2.ScoreMultiplierVariable2x, PlayerMove_V_2.scoreOfRun);
		Assert.Equal("" + PlayerMove_V_2.scoreOfRun, scene.player.ScoreCounterText.text);
		// Once running, the bull has fallen more than 5 units further behind than at the main
		// screen.
		Assert.True(scene.player.bullObj.position.z - scene.Runner().position.z > bullBehind + 5);
	}
}
