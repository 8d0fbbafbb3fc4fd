using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts the example's scene as a fresh start of the game would, and plays it.</summary>
public static class Play {
	public static StringWriter Output;

	/// <summary>A new start; with a settings file from before, what it saved is kept.</summary>
	public static Scene Start(string prefsPath = null) {
		PlayerMove_V_2.isFirstRun = true;
		PlayerMove_V_2.moveDirection = Vector3.zero;
		PauseTime_GUI.PlayerNumber = 1;
		PauseTime_GUI.currentSelectedPlayer = 1;
		PauseTime_GUI.isSoundOn = true;
		StoreKitEventListener.isGuiEnable = false;
		Output = new StringWriter();
		Console.SetOut(Output);
		Scene scene = Scene.Load(prefsPath ?? NewPrefsPath());
		scene.Wait(1);
		return scene;
	}

	public static string NewPrefsPath() {
		return Path.Combine(Path.GetTempPath(), "prefs-" + Guid.NewGuid() + ".txt");
	}

	/// <summary>Starts a run and waits for the two-second grace before death checks to pass.</summary>
	public static Scene Run() {
		Scene scene = Start();
		scene.Tap("TapToStartText");
		scene.Wait(2.1f);
		return scene;
	}

	/// <summary>Runs frames until the condition holds; fails after the given seconds.</summary>
	public static void Until(Func<bool> condition, float seconds = 60) {
		for (float t = 0; !condition(); t += Engine.FrameTime) {
			Assert.True(t < seconds, "timed out");
			Engine.Frame();
		}
	}

	public static Transform Runner(this Scene scene) { return scene.player.transform; }

	public static int Saved(string key) {
		int value;
		Assert.True(Prefs.GetInt(key, out value), key);
		return value;
	}

	/// <summary>Crashes into the right lane's block of the map the runner is on and waits for the
	/// game-over screen.</summary>
	public static void Die(this Scene scene) {
		scene.Swipe("right");
		Until(() => PauseTime_GUI.CurrentScreenNumber == 7, 40);
	}
}
