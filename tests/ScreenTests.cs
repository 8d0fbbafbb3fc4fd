/*
 * Taps through the game's screens and checks PauseTime_GUI.CurrentScreenNumber, the saved settings
 * and the GUI objects that each tap changes. The numbers relied on are 0 home, 1 running, 2 pause,
 * 3 settings, 4 characters, 5 shop, 6 missions, 7 game over and 8 help. Several tests start a
 * second scene from the same settings file to show what a restart keeps. The captured console
 * output shows sounds, opened addresses and quit.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

/// <summary>Pause, settings, characters, shop, missions, game over, store pop-ups, the
/// hidden combination and the back key.</summary>
public class ScreenTests {
	/// <summary>
	/// Puts the magnet 5 units ahead in the middle lane and waits up to 3 s for it to be taken;
	/// with a fresh settings file this is what the first mission needs at the next pause.
	/// </summary>
	static void TakeMagnet(Scene scene) {
		GameObject magnet = scene.specialObjects.SpecialPowerObjects[0];
		magnet.transform.position = new Vector3(Scene.MiddleLane, 0.3f, scene.Runner().position.z - 5);
		Play.Until(() => PlayerMove_V_2.isMegnetPowerOn, 3);
	}

	[Fact]
	public void PauseChecksTheMissionsNearlyStopsTimeAndResumeCountsDown() {
		Scene scene = Play.Run();
		TakeMagnet(scene);
		scene.Tap("PauseButton");
		Assert.Equal(2, PauseTime_GUI.CurrentScreenNumber);
		// The pause saves and shows the first mission as done and the second as not; with one of
		// three done, the multiplier stays 1.
		Assert.Equal(1, Play.Saved("Mission_1_Completion"));
		Assert.True(scene.gui.Mission_1_P_Compltion_indicatior.activeSelf);
		Assert.False(scene.gui.Mission_2_P_Compltion_indicatior.activeSelf);
		Assert.Equal(1, PlayerMove_V_2.ScoreMultiplierVariable2x);
		float z = scene.Runner().position.z;
		// Resume tapped at once is ignored, and during the 0.7 s that follows the runner does not
		// move, because each frame's step is the real time times the near-zero time scale.
		scene.Tap("ResumeButton");
		Assert.Equal(2, PauseTime_GUI.CurrentScreenNumber);
		scene.Wait(0.7f);
		Assert.Equal(z, scene.Runner().position.z);

		// The second Resume starts a countdown that must show 3 then 2 and end on GO!, return time
		// scale to 1 within 5 s, hide the text, and let the runner cover more than 2 units in 0.5
		// s.
		scene.Tap("ResumeButton");
		Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
		List<string> shown = new List<string>();
		Play.Until(() => {
			// A text is recorded only when it differs from the last one, so each shown value
			// appears once.
			if (shown.Count == 0 || shown[shown.Count - 1] != scene.gui.textOfSecondsText.text) shown.Add(scene.gui.textOfSecondsText.text);
			return Time.timeScale == 1;
		}, 5);
		Assert.Equal(new[] { "3", "2" }, shown.GetRange(0, 2));
		Assert.Equal("GO!", shown[shown.Count - 1]);
		Assert.False(scene.gui.textOfSecondsGameObject.activeSelf);
		scene.Wait(0.5f);
		Assert.True(scene.Runner().position.z < z - 2);
	}

	[Fact]
	public void AllThreeMissionsDoneAtPauseRaiseTheRunsMultiplierOnlyOnceARun() {
		Scene scene = Play.Run();
		// Missions 2 and 3 are marked done beforehand, so the magnet completes the set at pause.
		// The run's multiplier goes from 1 to 2 and the play area shows 2x, while the saved
		// multiplier stays 1.
		Prefs.SetInt("Mission_2_Completion", 1);
		Prefs.SetInt("Mission_3_Completion", 1);
		TakeMagnet(scene);
		scene.Tap("PauseButton");
		Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);
		Assert.Equal("2x", scene.gui.ScoreMultiplierTextAtPlayArea.text);
		Assert.Equal(1, Play.Saved("CurrentScoreMultiplier"));
		scene.Wait(0.7f);
		scene.Tap("ResumeButton");
		Play.Until(() => scene.gui.PauseButton.activeSelf, 5);
		// A second pause in the same run leaves the multiplier at 2, not 3, and so does a pause in
		// the next run after going home.
		scene.Tap("PauseButton");
		Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);

		scene.Wait(0.7f);
		scene.Tap("GoHomeButton");
		scene.Wait(1);
		scene.Tap("TapToStartText");
		scene.Tap("PauseButton");
		Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);
	}

	[Fact]
	public void GoingHomeFromPauseSavesTheSpecialObjectsAndResetsTheGame() {
		Scene scene = Play.Run();
		TakeMagnet(scene);
		scene.Tap("PauseButton");
		scene.Wait(0.7f);
		// Going home from pause restores time scale 1, disables the runner and puts it back near z
		// 72.25. It saves the special power state as list number 2 and counter 1 and shows the
		// second pickup.
		scene.Tap("GoHomeButton");
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
		Assert.Equal(1, Time.timeScale);
		Assert.False(scene.player.enabled);
		Assert.InRange(scene.Runner().position.z, 72.2f, 72.3f);
		Assert.Equal(2, Play.Saved("SpecialPowerListNumber"));
		Assert.Equal(1, Play.Saved("SpecialPowerObjCounter"));
		Assert.True(scene.specialObjects.SpecialPowerObjects[1].activeSelf);
		scene.Wait(1);
		scene.Tap("TapToStartText");
		Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
	}

	[Fact]
	public void SettingsSwitchTheSoundAndLeadToHelpAndBack() {
		Scene scene = Play.Start();
		scene.Tap("SettingButton");
		Assert.Equal(3, PauseTime_GUI.CurrentScreenNumber);
		// Turning the sound off sets the volume to 0, clears isSoundOn and shows the off texture
		// and text.
		scene.Tap("Sound_OnButtion");
		Assert.Equal(0, AudioListener.volume);
		Assert.False(PauseTime_GUI.isSoundOn);
		Assert.True(scene.gui.SoundOffButtonTextureGameobject.activeSelf);
		Assert.Contains("Sound Off", scene.gui.SoundStateText.text);
		// The output is cleared, so only what the Help tap prints is checked; with sound off, no
		// sound line may appear.
		Play.Output.GetStringBuilder().Clear();
		scene.Tap("Help_Buttion");
		Assert.DoesNotContain("sound:", Play.Output.ToString());
		Assert.Equal(8, PauseTime_GUI.CurrentScreenNumber);
		// Back from help returns to settings, and the off button turns the volume back to 1.
		scene.Tap("BackButton");
		Assert.Equal(3, PauseTime_GUI.CurrentScreenNumber);
		scene.Tap("Sound_OffButtion");
		Assert.Equal(1, AudioListener.volume);
		Assert.True(scene.gui.SoundOnButtonTextureGameobject.activeSelf);
		scene.Tap("GoHomeButton");
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);

		// Settings opened from pause return to pause, not home, on Back; as before Resume, 0.7 s
		// passes after pausing.
		scene.Tap("TapToStartText");
		scene.Tap("PauseButton");
		scene.Wait(0.7f);
		scene.Tap("SettingButton");
		Assert.Equal(3, PauseTime_GUI.CurrentScreenNumber);
		scene.Tap("BackButton");
		Assert.Equal(2, PauseTime_GUI.CurrentScreenNumber);
	}

	[Fact]
	public void CharactersAreBrowsedBoughtAndSelected() {
		Scene scene = Play.Start();
		// The character screen opens on Runner 1 with no previous button; next shows the second
		// character with its buy button and the text "select".
		scene.Tap("MeButton");
		Assert.Equal(4, PauseTime_GUI.CurrentScreenNumber);
		Assert.Equal("Runner 1", scene.gui.PlayerNo.text);
		Assert.False(scene.gui.SelectPreviousPlayeButtonGameobject.activeSelf);
		scene.Tap("PlayerNextButton");
		Assert.True(scene.gui.PlayerList[1].activeSelf);
		Assert.False(scene.gui.PlayerList[0].activeSelf);
		Assert.True(scene.gui.PlayerListByeValueButton[0].activeSelf);
		Assert.Equal("select", scene.gui.isPlayerSelectedText.text);

		// Selecting a locked character with 1000 coins shows the not-enough-coins text and changes
		// neither coins nor selection.
		scene.Tap("SelectPlayer");
		Assert.True(scene.gui.notEnoughCoinsTextIndicator.activeSelf);
		Assert.Equal(1000, Play.Saved("TotalCoins"));
		Assert.Equal(1, Play.Saved("PlayerSelected"));
		// With 70000 coins, buying the second character costs 60000, leaving 10000; it is
		// unlocked, its buy button is hidden, and the shown total is updated.
		Prefs.SetInt("TotalCoins", 70000);
		scene.Tap("BuyPlayer_2");
		Assert.Equal(10000, Play.Saved("TotalCoins"));
		Assert.Equal(1, Play.Saved("isUnlockedPlaye_2"));
		Assert.False(scene.gui.PlayerListByeValueButton[0].activeSelf);
		Assert.Equal("10000", scene.gui.TotalCoinAvailableAtMEScreen.text);

		// Selecting it saves 2, shows its object and swaps the main material's texture to skin_2.
		scene.Tap("SelectPlayer");
		Assert.Equal(2, Play.Saved("PlayerSelected"));
		Assert.True(scene.gui.ObjectOfPlayer_2.activeSelf);
		Assert.False(scene.gui.ObjectOfPlayer_1_4.activeSelf);
		Assert.Equal("skin_2", scene.gui.MainPlayerMaterial.mainTexture.name);

		// Runner 5 is the last, so next hides there. Buy buttons start at the second character, so
		// index 3 is Runner 5's and index 2 is Runner 4's.
		for (int i = 0; i < 3; i++) scene.Tap("PlayerNextButton");
		Assert.Equal("Runner 5", scene.gui.PlayerNo.text);
		Assert.False(scene.gui.SelectNextPlayeButtonGameobject.activeSelf);
		Assert.True(scene.gui.PlayerListByeValueButton[3].activeSelf);
		Assert.False(scene.gui.PlayerListByeValueButton[2].activeSelf);
		scene.Tap("PlayerPreviousButton");
		Assert.False(scene.gui.PlayerListByeValueButton[3].activeSelf);
		Assert.True(scene.gui.PlayerListByeValueButton[2].activeSelf);
	}

	[Fact]
	public void UpgradesDoubleTheirPriceLightABarAndLastLongerAlsoAfterARestart() {
		string path = Play.NewPrefsPath();
		Scene scene = Play.Start(path);
		// The shop opens on the store tab, and _StoreButton switches to the upgrades; 1000 coins
		// are not enough for the first magnet upgrade.
		scene.Tap("ShopButton");
		Assert.Equal(5, PauseTime_GUI.CurrentScreenNumber);
		Assert.True(scene.gui.StoreTabObjects.activeSelf);
		Assert.False(scene.gui.UpgradeTabObjects.activeSelf);
		scene.Tap("_StoreButton");
		Assert.True(scene.gui.UpgradeTabObjects.activeSelf);
		scene.Tap("Buy_MAGNET");
		Assert.True(scene.gui.notEnoughCoinsTextIndicator.activeSelf);
		Assert.Equal(0, Play.Saved("UpgradeCounterMagnet"));

		// With 40000 coins, four magnet upgrades cost 2500, 5000, 10000 and 20000, so 37500 is
		// spent and 2500 is left. The magnet time goes from 60 after the first to 120 after the
		// fourth, the last, whose buy button then hides.
		Prefs.SetInt("TotalCoins", 40000);
		scene.Tap("Buy_MAGNET");
		Assert.Equal("5000", scene.gui.buyValueTextOfMagnet.text);
		Assert.True(scene.gui.List_Of_Magnet_Upgradebar[0].activeSelf);
		Assert.False(scene.gui.List_Of_Magnet_Upgradebar[1].activeSelf);
		Assert.Equal(60, PowerManagerScript.timeIntervalOfMegnetpower);
		for (int i = 0; i < 3; i++) scene.Tap("Buy_MAGNET");
		Assert.False(scene.gui.BuyButtonOfMagnet.activeSelf);
		Assert.Equal(2500, Play.Saved("TotalCoins"));
		Assert.Equal(4, Play.Saved("UpgradeCounterMagnet"));
		Assert.Equal(40000, Play.Saved("CurrentValueOfMagnetUpgrade"));
		Assert.Equal(120, PowerManagerScript.timeIntervalOfMegnetpower);
		scene.Tap("GoHomeButton");
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);

		// A new start from the same file keeps the upgrade: magnet 120, surf 40, no buy button,
		// and the fourth bar lit.
		scene = Play.Start(path);
		Assert.Equal(120, PowerManagerScript.timeIntervalOfMegnetpower);
		Assert.Equal(40, PowerManagerScript.timeIntervalOfSurfpower);
		Assert.False(scene.gui.BuyButtonOfMagnet.activeSelf);
		Assert.True(scene.gui.List_Of_Magnet_Upgradebar[3].activeSelf);
	}

	[Fact]
	public void TheMissionScreenShowsTheCurrentSetAndAllDoneAbove30() {
		string path = Play.NewPrefsPath();
		Scene scene = Play.Start(path);
		// The mission screen is 6 and shows set 1's texts on a fresh file.
		scene.Tap("MissionButton");
		Assert.Equal(6, PauseTime_GUI.CurrentScreenNumber);
		Assert.Equal("Jump 50 times in right.", scene.gui.Mission_2_Text.text);
		Assert.Contains(">1<", scene.gui.MissionSetNumberIndicatorText.text);
		// A saved multiplier of 7 shows another mission set after a restart and 7x in the play
		// area.
		Prefs.SetInt("CurrentScoreMultiplier", 7);
		Prefs.Save();
		scene = Play.Start(path);
		Assert.Equal("Collect 2 SurfBoards.", scene.gui.Mission_1_Text.text);
		Assert.Equal("7x", scene.gui.ScoreMultiplierTextAtPlayArea.text);
		// Above 30 the next-reward text says that all missions are done.
		Prefs.SetInt("CurrentScoreMultiplier", 31);
		Prefs.Save();
		scene = Play.Start(path);
		Assert.Contains("all Missions", scene.gui.Mission_NextReward_Text.text);
	}

	[Fact]
	public void GameOverLeadsToTheShopHomeAndTheKeyboard() {
		Scene scene = Play.Run();
		scene.Die();
		// After two taps on the password button, the private keyboard flag, read by reflection,
		// must be true.
		scene.Tap("MyPaswrdButton");
		scene.Tap("MyPaswrdButton");
		Assert.True((bool)typeof(PauseTime_GUI).GetField("isKeyBoardOpen", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(scene.gui));
		// The shop reached from game over keeps isGameOver set; home clears it and puts the runner
		// back near z 72.25.
		scene.Tap("GoShopButton");
		Assert.Equal(5, PauseTime_GUI.CurrentScreenNumber);
		Assert.True(scene.gui.isGameOver);
		scene.Tap("GoHomeButton");
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
		Assert.False(scene.gui.isGameOver);
		Assert.InRange(scene.Runner().position.z, 72.2f, 72.3f);

		// A second run that dies and goes home from game over also ends with the runner disabled.
		scene.Wait(1);
		scene.Tap("TapToStartText");
		scene.Wait(2.1f);
		scene.Die();
		scene.Tap("GoHomeButton");
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
		Assert.False(scene.player.enabled);
	}

	[Fact]
	public void AStorePopUpPausesARunOpensItsAddressAndClosesWithTheCountdown() {
		Scene scene = Play.Run();
		// The Android pop-up during a run stops time almost entirely and disables the runner;
		// while it is open, the pause button leaves the screen at 1.
		scene.Tap("FreeAndroidLogo");
		Assert.True(scene.gui.screenOfAndroidMarcket.activeSelf);
		Assert.True(Time.timeScale < 0.001f);
		Assert.False(scene.player.enabled);
		scene.Tap("PauseButton");
		Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
		// The link prints the Google Play address, and closing resumes the runner with a countdown
		// starting at 3.
		scene.Tap("LinkofAndroid");
		Assert.Contains("open: https://play.google.com/", Play.Output.ToString());
		scene.Tap("CloseButton_AndroidMarcket");
		Assert.False(scene.gui.screenOfAndroidMarcket.activeSelf);
		Assert.True(scene.player.enabled);
		Assert.Equal("3", scene.gui.textOfSecondsText.text);
		Play.Until(() => Time.timeScale == 1, 5);

		// On the home screen, the iPhone pop-up leaves time at 1 but blocks the shop button until
		// it is closed.
		scene = Play.Start();
		scene.Tap("FreeiPhoneLogo");
		Assert.True(scene.gui.screenOfiPhoneMarcket.activeSelf);
		Assert.Equal(1, Time.timeScale);
		scene.Tap("ShopButton");
		Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
		scene.Tap("LinkofIphone");
		Assert.Contains("open: https://itunes.apple.com/", Play.Output.ToString());
		scene.Tap("CloseButton_iphoneMarcket");
		Assert.False(scene.gui.screenOfiPhoneMarcket.activeSelf);
		scene.Tap("ShopButton");
		Assert.Equal(5, PauseTime_GUI.CurrentScreenNumber);
	}

	/// <summary>
	/// These eight taps in this order reveal the back door button.
	/// </summary>
	static readonly string[] Combination = { "ShopButton", "GoHomeButton", "MeButton", "PlayerNextButton", "GoHomeButton", "SettingButton", "Sound_OnButtion", "GoHomeButton" };

	[Fact]
	public void TheHiddenCombinationShowsTheBackDoorAndAnyOtherTapEndsTheChance() {
		Scene scene = Play.Start();
		foreach (string button in Combination) scene.Tap(button);
		Assert.True(scene.gui.BackDoorButton.activeSelf);

		scene = Play.Start();
		// Any tap before the combination, here missions then home, ends the chance, so the same
		// eight taps show nothing.
		scene.Tap("MissionButton");
		scene.Tap("GoHomeButton");
		foreach (string button in Combination) scene.Tap(button);
		Assert.False(scene.gui.BackDoorButton.activeSelf);
	}

	[Fact]
	public void TheBackKeyQuitsFromTheMainScreenOnly() {
		Scene scene = Play.Start();
		// Back on the shop screen does not quit; back on the home screen sets quitRequested.
		scene.Tap("ShopButton");
		scene.Back();
		Assert.False(Application.quitRequested);
		scene.Tap("GoHomeButton");
		scene.Back();
		Assert.True(Application.quitRequested);
	}
}
