/*
 * Runs the game's menus, pause and resume, shop, character picker and mission display from a
 * single MonoBehaviour. On each mouse release a ray is cast from cam, and the name of the collider
 * it hits, together with the static CurrentScreenNumber, picks the action; most actions move cam
 * to one of the SecCamera transforms and set a new screen number. Progress is stored in Prefs
 * keys. Awake seeds them on the first run, Start reads them back to build the coin, upgrade,
 * character and mission displays, and the shop, character and pause handlers write and save them.
 * Clicks are ignored while StoreKitEventListener.isGuiEnable is false; pausing clears it and a
 * delayed Invoke sets it again. Pausing drops Time.timeScale to 0.00001 rather than 0, and Update
 * runs a countdown in real seconds that restores speed 1 on resume.
 */
using UnityEngine;
using System.Collections.Generic;


public class PauseTime_GUI : MonoBehaviour {

	private string myCode="Demo Player 1024 @";

	/// <summary>
	/// Awake hides it. The character and shop buy handlers move it to a fixed spot for their screen
	/// and show it when coins fall short.
	/// </summary>
	public GameObject notEnoughCoinsTextIndicator;
	private string playerName;

	/// <summary>
	/// Stays true while the hidden click sequence in checkCombinationforActivation can still be
	/// completed. The first click that breaks the sequence sets it false, and only Awake sets it
	/// back to true.
	/// </summary>
	private bool chanceForBackDoor=true;
	private bool isKeyBoardOpen;
	/// <summary>
	/// Position in the eight-click sequence, from 0 to 7. It returns to 0 after a wrong click and
	/// after the last correct click.
	/// </summary>
	private int combinationVariable;
	/// <summary>
	/// Set when the sequence is completed, at the same moment BackDoorButton is shown.
	/// </summary>
	private bool isCombinatioUnlocked;
	/// <summary>
	/// Guard that lets MissionComplitionEffectAtPauseTime raise the multiplier at most once between
	/// Starts. Start clears it after it reads the stored multiplier.
	/// </summary>
	private bool isMissionComplitionEffectGiven;
	/// <summary>
	/// Awake hides it, and it is shown only when the eight-click sequence is completed.
	/// </summary>
	public GameObject BackDoorButton;


	/// <summary>
	/// Tint applied to a collider's material on mouse down. Awake builds it as a dark grey.
	/// </summary>
	private Color pressColor;

	/// <summary>
	/// Shown only when settings are opened from the pause screen, because its BackButton returns to
	/// pause. It is hidden again when it is used.
	/// </summary>
	public GameObject backButtonAtSettingScreen;
	/// <summary>
	/// Muted while play is paused or while a store overlay covers play. Unmuted when the resume
	/// countdown ends.
	/// </summary>
	public AudioSource PlayeFootAudioSource;


	/// <summary>
	/// Start hides it when the IsI-adRemoved key holds 1, and ByeIaddStatusText then reads
	/// Purchased.
	/// </summary>
	public GameObject byeIaddButton;
	public TextMesh ByeIaddStatusText;


	public GameObject inappPurchaseBg;
	public GameObject inappPurchaseRound;

	//***************************************approval code
	public AsyncOperation asyncLoadLevelobj;
	public GameObject ProgerssBarObjects;

	/// <summary>
	/// progressBarupdation writes only the x scale of this transform and keeps y and z.
	/// </summary>
	public Transform ProgerssBarPivot;
	private Vector3 startScaleofProgressBar;
	/// <summary>
	/// rendomTipsTextDisplay fills this text from its numbered list of tips.
	/// </summary>
	public TextMesh TipsText;
	private int randomNumberForTip;
	//***************************************

	private Vector3 tempProgressvector;
	/// <summary>
	/// Scratch fields that receive the out value of Prefs.GetInt. Methods share them, so
	/// checkForAllMissionComplition overwrites intPrefsVal_1 and MissionComplitionEffectAtPauseTime
	/// overwrites intPrefsVal. Copy out any value you still need before calling either method.
	/// </summary>
	private int intPrefsVal;
	private int intPrefsVal_1;
	private int intPrefsVal_2;
	private Color tempColor;

	/// <summary>
	/// Start and the settings toggle keep exactly one of these two objects active, matching
	/// isSoundOn.
	/// </summary>
	public GameObject SoundOnButtonTextureGameobject;
	public GameObject SoundOffButtonTextureGameobject;
	/// <summary>
	/// Only the settings toggle writes this text; Start leaves it as it was placed in the scene.
	/// </summary>
	public TextMesh SoundStateText;

	/// <summary>
	/// Runs before Start, so the first-run seeding below is in place before Start reads any key. It
	/// also resets the per-instance flags for the back-door sequence and the store overlays.
	/// </summary>
	void Awake()
	{
		// Called before any other Prefs call in this class.
		Prefs.Init();
		isMarcketButtonPressed = false;
		isPausedCounterStart = false;
		//draw guis
		screenOfAndroidMarcket.SetActive (false);
		// Both store overlays start hidden, and isMarcketButtonPressed is false, so clicks go to
		// the normal screen dispatch.
		screenOfiPhoneMarcket.SetActive (false);

		isKeyBoardOpen = false;
		myCode = "Demo Player 1024 @";

		combinationVariable = 0;
		isCombinatioUnlocked = false;
		chanceForBackDoor = true;
		BackDoorButton.SetActive (false);


		notEnoughCoinsTextIndicator.SetActive (false);
		// Records the starting scale of the progress bar.
		startScaleofProgressBar=ProgerssBarPivot.localScale;

		// Creates the IsFirstTime marker at 0 when it is absent. The next check then seeds the
		// defaults, and the seeding block ends by writing 1.
		if (!PlayerPrefs.HasKey ("IsFirstTime")) {
			Prefs.SetInt("IsFirstTime",0);
			Prefs.Save();
		}

		// Seeds the game's keys on the first run. IsFirstTime becomes 1 at the end and is saved,
		// so later launches skip this block and keep their progress.
		if (Prefs.GetInt("IsFirstTime",out intPrefsVal) &&intPrefsVal==0) {
			//DoComeone work from here
			Prefs.SetInt("isUnlockedPlaye_2",0);
			Prefs.SetInt("isUnlockedPlaye_3",0);
			Prefs.SetInt("isUnlockedPlaye_4",0);
			Prefs.SetInt("isUnlockedPlaye_5",0);

			Prefs.SetInt("PlayerSelected",1);
			Prefs.SetInt("TotalRun",0);
			// A new player starts with 1000 coins, which is below the first 2500 price of each
			// upgrade.
			Prefs.SetInt("TotalCoins",1000);
			Prefs.SetInt("UpgradeCounterCapCounter",0);
			Prefs.SetInt("UpgradeCounterMagnet",0);
			Prefs.SetInt("UpgradeCounterSuperShoes",0);
			Prefs.SetInt("UpgradeCounterSurfBoard",0);
			Prefs.SetInt("UpgradeCounterDoubleRun",0);

			// First price of each power upgrade. Each purchase doubles the stored price, so the
			// four levels cost 2500, 5000, 10000 and 20000.
			Prefs.SetInt("CurrentValueOfCapCopterUpgrade",2500);
			Prefs.SetInt("CurrentValueOfMagnetUpgrade",2500);
			Prefs.SetInt("CurrentValueOfSuperShoesUpgrade",2500);
			Prefs.SetInt("CurrentValueOfSurfBoardUpgrade",2500);
			Prefs.SetInt("CurrentValueOfDoubleRunUpgrade",2500);

			Prefs.SetInt("CurrentMissionSetNo",1);
			// CurrentScoreMultiplier also serves as the mission set number that Start and the
			// pause handler read. The value 1 selects the first set.
			Prefs.SetInt("CurrentScoreMultiplier",1);


			//LIST OF COUNTER FOR MISSION
			Prefs.SetInt("Collect_Megnet_Counter",2);
			// Default mission targets. Start overwrites the targets of the current set with fixed
			// values, so these defaults matter only until then.
			Prefs.SetInt("Collect_SurfBoard_Counter",2);
			Prefs.SetInt("Collect_SuperShoes_Counter",2);
			Prefs.SetInt("Collect_CapCopter_Counter",2);
			Prefs.SetInt("Collect_ScoreMultiplier_Counter",2);

			Prefs.SetInt("Jump_Left_Counter",50);
			Prefs.SetInt("Jump_Middle_Counter",50);
			Prefs.SetInt("Jump_Right_Counter",50);
			Prefs.SetInt("Sweep_Left_Counter",50);
			Prefs.SetInt("Sweep_Middle_Counter",50);
			Prefs.SetInt("Sweep_Right_Counter",50);
			Prefs.SetInt("Distance_OneRun_Counter",1000);
			Prefs.SetInt("CoinCollection_OneRun_Counter",300);

			// High scores start at 0, so the first beat-the-high-score missions need any value
			// above zero.
			Prefs.SetInt("Coin_highScore",0);
			Prefs.SetInt("Run_highScore",0);

			//boolean for mission
			Prefs.SetInt("Mission_1_Completion",0);
			// Completion flags for the three missions of the current set. The pause handler writes
			// 1, and the indicator helpers show an indicator when its flag is 1.
			Prefs.SetInt("Mission_2_Completion",0);
			Prefs.SetInt("Mission_3_Completion",0);		

			//number of list for special object
			Prefs.SetInt("SpecialPowerListNumber",1);			
			// The pause screen's home button writes these from SpecialObjectManager before the
			// game is reset.
			Prefs.SetInt("SpecialPowerObjCounter",0);

			Prefs.SetInt("DistanceFector",500);
			Prefs.SetInt("BonusCoinBunch",200);


			//i-add is not removed
			Prefs.SetInt("IsI-adRemoved",0);

			// Marks the seeding as done, and the save makes it stick so the seeding does not run
			// again on the next launch.
			Prefs.SetInt("IsFirstTime",1);
			Prefs.Save();
		}
		// Each colour channel is 53 of 255, about 0.21, with full alpha; this is the
		// pressed-button tint.
		pressColor.r = 53f / 255f;
		pressColor.g = 53f / 255f;
		pressColor.b = 53f / 255f;
		pressColor.a = 1;
	}
	/// <summary>
	/// Invoked 0.5 s after Start, so clicks are accepted only once the menu has been up for that
	/// long.
	/// </summary>
	void MakeOnGuiAfterSomeMoments()
	{
		StoreKitEventListener.isGuiEnable = true;
	}
	/// <summary>
	/// Rebuilds the menu state from stored values. It runs in this order: restore time and input,
	/// show the main screen, show sound, coins, characters and upgrades, then write and show the
	/// three targets of the current mission set.
	/// </summary>
	void Start ()
	{

		// The pause screen's home branch leaves timeScale at 0.00001 itself, so normal speed is
		// restored here.
		Time.timeScale = 1;
		// Input stays off until this delayed call sets isGuiEnable.
		Invoke ("MakeOnGuiAfterSomeMoments", 0.5f);
		PauseButton.SetActive (true);
		// The previous-button's material colour is kept as the untinted colour. The character
		// screen puts it back on an arrow that was tinted by a press and then hidden.
		GeneralColor = SelectPreviousPlayeButtonGameobject.renderer.material.color;
		PlayerMove_V_2.scoreOfRun = 0;
		// The menu begins on the main screen, with the camera at the main spot and screen number
		// 0.
		cam.transform.position = SecCameraAtMainScreenPosition.position;
		sceCounter = 2;
		CurrentScreenNumber = 0;
		isGameOver = false;


		// A stored value of 1 hides the buy button and replaces the status text with Purchased.
		if (Prefs.GetInt("IsI-adRemoved",out intPrefsVal)) {
			if(intPrefsVal == 1)
			{
				byeIaddButton.SetActive(false);
				ByeIaddStatusText.text = "<color=green>Purchased.</color>";
			}
		}

		// isSoundOn is static, so the setting chosen in the settings screen carries into later
		// Starts for as long as the app runs.
		if (isSoundOn) {
			SoundOnButtonTextureGameobject.SetActive(true);
			SoundOffButtonTextureGameobject.SetActive(false);
			AudioListener.volume=1;
		} else {
			SoundOnButtonTextureGameobject.SetActive(false);
			SoundOffButtonTextureGameobject.SetActive(true);
			AudioListener.volume=0;
		}



		// The run high score appears in black on the main screen.
		if (Prefs.GetInt("Run_highScore",out intPrefsVal)) {
			RunHighScoreAtMainScreen.text="<color=black>"+intPrefsVal+"</color>";
		}

		// currentSelectedPlayer is the character used in play, while PlayerNumber is the character
		// being browsed on the character screen; the two can differ.
		if (Prefs.GetInt("PlayerSelected",out intPrefsVal)) {
			currentSelectedPlayer=intPrefsVal;
		}

		// The same coin total is shown on the character screen and in the shop.
		if (Prefs.GetInt("TotalCoins",out intPrefsVal)) {
			TotalCoinAvailableAtMEScreen.text=string.Empty+intPrefsVal;
			TotalCoinAvailableAtShopScreen.text=string.Empty+intPrefsVal;
		}




		// Shows the model of the browsed character. At 1 the previous arrow is hidden and at 5 the
		// next arrow is hidden, so browsing cannot step outside 1..5. Values outside 1..5 show no
		// model.
		switch (PlayerNumber) {
		case 1:
			PlayerList[PlayerNumber-1].SetActive(true);
			SelectPreviousPlayeButtonGameobject.SetActive(false);
			break;
		case 2:
			PlayerList[PlayerNumber-1].SetActive(true);

			break;
		case 3:
			PlayerList[PlayerNumber-1].SetActive(true);
			break;
		case 4:
			PlayerList[PlayerNumber-1].SetActive(true);
			break;
		case 5:
			PlayerList[PlayerNumber-1].SetActive(true);
			SelectNextPlayeButtonGameobject.SetActive(false);
			break;
		}

		// The texture list starts at 0, so character 3 uses AllPlayerTexturesList[2].
		MainPlayerMaterial.mainTexture = AllPlayerTexturesList [currentSelectedPlayer - 1];

		// The label text also holds state: the SelectPlayer handler acts only while the label
		// reads exactly select.
		if (PlayerNumber == currentSelectedPlayer) {
			isPlayerSelectedText.text="<color=green>selected</color>";
		} else {
			isPlayerSelectedText.text="select";
		}

		//for default player
		switch (currentSelectedPlayer) {
		// Turns on the accessory objects of the chosen character, both in play and on the
		// game-over display. Characters 1 and 4 share ObjectOfPlayer_1_4, only character 1 adds
		// the headphone, characters 2 and 3 each have their own object, and character 5 uses none
		// of them.
		case 1:
			GameOverPlayerObjectHeadPhone_1.SetActive(true);
			ObjectHeadPhone_1.SetActive(true);
			ObjectOfPlayer_1_4.SetActive(true);
			ObjectOfPlayer_2.SetActive(false);
			ObjectOfPlayer_3.SetActive(false);

			GameOverPlayerObjectOfPlayer_1_4.SetActive(true);
			GameOverPlayerObjectOfPlayer_2.SetActive(false);
			GameOverPlayerObjectOfPlayer_3.SetActive(false);
			break;
		case 4:
			ObjectOfPlayer_1_4.SetActive(true);
			ObjectOfPlayer_2.SetActive(false);
			ObjectOfPlayer_3.SetActive(false);

			GameOverPlayerObjectOfPlayer_1_4.SetActive(true);
			GameOverPlayerObjectOfPlayer_2.SetActive(false);
			GameOverPlayerObjectOfPlayer_3.SetActive(false);

			GameOverPlayerObjectHeadPhone_1.SetActive(false);
			ObjectHeadPhone_1.SetActive(false);
			break;
		case 2:
			ObjectOfPlayer_2.SetActive(true);
			ObjectOfPlayer_1_4.SetActive(false);
			ObjectOfPlayer_3.SetActive(false);

			GameOverPlayerObjectOfPlayer_2.SetActive(true);
			GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
			GameOverPlayerObjectOfPlayer_3.SetActive(false);

			GameOverPlayerObjectHeadPhone_1.SetActive(false);
			ObjectHeadPhone_1.SetActive(false);
			break;
		case 3:
			ObjectOfPlayer_3.SetActive(true);
			ObjectOfPlayer_1_4.SetActive(false);
			ObjectOfPlayer_2.SetActive(false);

			GameOverPlayerObjectOfPlayer_3.SetActive(true);
			GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
			GameOverPlayerObjectOfPlayer_2.SetActive(false);

			GameOverPlayerObjectHeadPhone_1.SetActive(false);
			ObjectHeadPhone_1.SetActive(false);
			break;
		case 5:
			ObjectOfPlayer_1_4.SetActive(false);
			ObjectOfPlayer_2.SetActive(false);
			ObjectOfPlayer_3.SetActive(false);

			GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
			GameOverPlayerObjectOfPlayer_2.SetActive(false);
			GameOverPlayerObjectOfPlayer_3.SetActive(false);

			GameOverPlayerObjectHeadPhone_1.SetActive(false);
			ObjectHeadPhone_1.SetActive(false);
			break;
		}

		// A stored level n lights bars 0 to n-1, and at level 4 the buy button is hidden. Example:
		// level 2 lights bars 0 and 1 and keeps the button.
		if (Prefs.GetInt("UpgradeCounterCapCounter",out intPrefsVal)) {
			if(intPrefsVal==4)
			{
				BuyButtonOfCapCopter.SetActive(false);
			}
			for(int i=0;i<intPrefsVal;i++)
			{
				List_Of_CapCopter_Upgradebar[i].SetActive(true);
			}
		}

		if (Prefs.GetInt("UpgradeCounterMagnet",out intPrefsVal)) {
			if(intPrefsVal==4)
			{
				BuyButtonOfMagnet.SetActive(false);
			}
			for(int i=0;i<intPrefsVal;i++)
			{
				List_Of_Magnet_Upgradebar[i].SetActive(true);
			}
		}


		if (Prefs.GetInt("UpgradeCounterSuperShoes",out intPrefsVal)) {
			if(intPrefsVal==4)
			{
				BuyButtonOfSuperShoes.SetActive(false);
			}
			for(int i=0;i<intPrefsVal;i++)
			{
				List_Of_SuperShoes_Upgradebar[i].SetActive(true);
			}
		}

		if (Prefs.GetInt("UpgradeCounterSurfBoard",out intPrefsVal)) {
			if(intPrefsVal==4)
			{
				BuyButtonOfSurfBoard.SetActive(false);
			}
			for(int i=0;i<intPrefsVal;i++)
			{
				List_Of_SurfBoard_Upgradebar[i].SetActive(true);
			}
		}

		if (Prefs.GetInt("UpgradeCounterDoubleRun",out intPrefsVal)) {
			if(intPrefsVal==4)
			{
				BuyButtonOfDoubleRun.SetActive(false);
			}
			for(int i=0;i<intPrefsVal;i++)
			{
				List_Of_DoubleRun_Upgradebar[i].SetActive(true);
			}
		}

		// Shows the price of the next purchase, which doubles after each buy.
		if (Prefs.GetInt("CurrentValueOfCapCopterUpgrade",out intPrefsVal)) {
			buyValueTextOfCapCopter.text=string.Empty+intPrefsVal;
		}

		if (Prefs.GetInt("CurrentValueOfMagnetUpgrade",out intPrefsVal)) {
			buyValueTextOfMagnet.text=string.Empty+intPrefsVal;
		}

		if (Prefs.GetInt("CurrentValueOfSuperShoesUpgrade",out intPrefsVal)) {
			buyValueTextOfSuperShoes.text=string.Empty+intPrefsVal;
		}

		if (Prefs.GetInt("CurrentValueOfSurfBoardUpgrade",out intPrefsVal)) {
			buyValueTextOfSurfBoard.text=string.Empty+intPrefsVal;
		}

		if (Prefs.GetInt("CurrentValueOfDoubleRunUpgrade",out intPrefsVal)) {
			buyValueTextOfDoubleRun.text=string.Empty+intPrefsVal;
		}

		// If this key is missing, no mission text or multiplier is set here.
		if (Prefs.GetInt("CurrentScoreMultiplier",out intPrefsVal)) {

			ScoreMultiplierTextAtPlayArea.text=string.Empty+intPrefsVal+"x";
			// The run's starting multiplier equals the mission set number, so set 3 plays at 3x.
			PlayerMove_V_2.ScoreMultiplierVariable2x=intPrefsVal;
			// Clears the once-per-Start guard, so the completion bonus can be given again during
			// this session.
			isMissionComplitionEffectGiven=false;

			// Sets 1 to 30 have missions. Above 30 the else branch shows the all-complete state.
			if(intPrefsVal<=30)
			{

				// The next reward is one more than the current set, so at set 3 the text reads 4x
				// Score.
				Mission_NextReward_Text.text=string.Empty+(intPrefsVal+1)+"x Score";
				Mission_NextReward_P_Text.text=string.Empty+(intPrefsVal+1)+"x Score";
				MissionSetNumberIndicatorText.text="<color=red>"+intPrefsVal+"</color>";

				// Each case writes fixed targets for its set's three missions and then refreshes
				// the indicators. Sets repeat a cycle of five kinds. Sets 1, 6, 11 and so on use
				// magnets, right jumps and one-run distance. Sets 2, 7 and so on use surfboards,
				// left jumps and the coin high score. Sets 3, 8 and so on use super shoes, middle
				// jumps and middle sweeps. Sets 4, 9 and so on use cap copters, right sweeps and
				// one-run coins. Sets 5, 10 and so on use 2x pickups, left sweeps and the run high
				// score. The pause handler groups its cases the same way, so both places must
				// change together.
				switch(intPrefsVal)
				{
				case 1:
					//set textValues Mission RedCoins		

					if (Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=1;
						Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnet.";
						Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnet.";

						Prefs.SetInt("Collect_Megnet_Counter",intPrefsVal_1);
					}

					if (Prefs.GetInt("Jump_Right_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=50;
						Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right.";
						Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right.";

						Prefs.SetInt("Jump_Right_Counter",intPrefsVal_1);
					}

					if (Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=1000;
						Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
						Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";

						Prefs.SetInt("Distance_OneRun_Counter",intPrefsVal_1);
					}



					//update indicator and bool value in prefs for GUI				
					checkForAllMissionComplition();

					// Saves the rewritten targets before the pause handler reads them.
					Prefs.Save();
					break;
				// Set 2 targets: 1 surfboard and 55 left jumps. The third mission stores no
				// target; it shows the current Coin_highScore and is met by beating it.
				case 2:
					//set textValues SpecialPowerListNumber 1					
					
					if (Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=1;
						Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoard.";
						Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoard.";
						
						Prefs.SetInt("Collect_SurfBoard_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Jump_Left_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=55;
						Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
						Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
						
						Prefs.SetInt("Jump_Left_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Coin_highScore",out intPrefsVal_1)) {

						Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
						Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
					}



						//update indicator and bool value in prefs for GUI				
					checkForAllMissionComplition();
						
					Prefs.Save();					
					break;
				// Set 3 targets: 1 super shoes, 65 middle jumps and 60 middle sweeps.
				case 3:
					//set textValues SpecialPowerListNumber 2
					if (Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=1;
						Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShoes.";
						Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShoes.";
						
						Prefs.SetInt("Collect_SuperShoes_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=65;
						Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle.";
						Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle.";
						
						Prefs.SetInt("Jump_Middle_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=60;
						Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle.";
						Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle.";
						
						Prefs.SetInt("Sweep_Middle_Counter",intPrefsVal_1);
					}
					
						//update indicator and bool value in prefs for GUI				
					checkForAllMissionComplition();
						
					Prefs.Save();
					break;

				// Set 4 targets: 1 cap copter, 60 right sweeps and 300 coins in one run.
				case 4:
					//set textValues ListNumber 3					
					if (Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=1;
						Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
						Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
						
						Prefs.SetInt("Collect_CapCopter_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=60;
						Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
						Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
						
						Prefs.SetInt("Sweep_Right_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=300;
						Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
						Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
						
						Prefs.SetInt("CoinCollection_OneRun_Counter",intPrefsVal_1);
					}

						//update indicator and bool value in prefs for GUI				
					checkForAllMissionComplition();
						
					Prefs.Save();					
					break;
				// Set 5 targets: one 2x pickup, 60 left sweeps, and a run score above
				// Run_highScore.
				case 5:
					//set textValues ListNumber 4
					if (Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=1;
						Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
						Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
						
						Prefs.SetInt("Collect_ScoreMultiplier_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=60;
						Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
						Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
						
						Prefs.SetInt("Sweep_Left_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Run_highScore",out intPrefsVal_1)) {
						
						Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
						Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
					}

					
						//update indicator and bool value in prefs for GUI				
					checkForAllMissionComplition();
						
					Prefs.Save();					
					break;
				// From set 6 the cycle repeats with larger targets: 2 magnets, 120 right jumps and
				// 30000 meters.
				case 6:
					//set textValues Mission RedCoins		
					
					if (Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=2;
						Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
						Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
						
						Prefs.SetInt("Collect_Megnet_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Jump_Right_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=120;
						Mission_2_Text.text = "Jump " + intPrefsVal_1 + " time in right";
						Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " time in right";

						Prefs.SetInt("Jump_Right_Counter",intPrefsVal_1);
					}
					
					if (Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=30000;
						Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
						Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";

						Prefs.SetInt("Distance_OneRun_Counter",intPrefsVal_1);
					}

					// Refreshes the main-screen indicators from the three stored flags. It reuses
					// intPrefsVal_1, which this case no longer needs.
					checkForAllMissionComplition();
						
					Prefs.Save();					
					break;
				// Set 7 targets: 2 surfboards, 125 left jumps, and beating the coin high score.
				case 7:
						//set textValues SpecialPowerListNumber 1					
						
						if (Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=2;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							
							Prefs.SetInt("Collect_SurfBoard_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=125;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							
							Prefs.SetInt("Jump_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Coin_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
						}	checkForAllMissionComplition();
							
						Prefs.Save();				
					break;
					// Set 8 targets: 3 super shoes, 130 middle jumps and 125 middle sweeps.
					case 8:
						//set textValues SpecialPowerListNumber 2
						if (Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=3;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							
							Prefs.SetInt("Collect_SuperShoes_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=130;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Jump_Middle_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=125;
							Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Sweep_Middle_Counter",intPrefsVal_1);
						}

							//update indicator and bool value in prefs for GUI				
						checkForAllMissionComplition();
							
						Prefs.Save();					
					break;

					// Set 9 targets: 3 cap copters, 130 right sweeps and 500 coins in one run.
					case 9:
						//set textValues ListNumber 3					
						if (Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=3;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
							
							Prefs.SetInt("Collect_CapCopter_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=130;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							
							Prefs.SetInt("Sweep_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=500;
							Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							
							Prefs.SetInt("CoinCollection_OneRun_Counter",intPrefsVal_1);
						}

							//update indicator and bool value in prefs for GUI				
						checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 10 targets: three 2x pickups, 135 left sweeps, and beating the run high
					// score.
					case 10:
						//set textValues ListNumber 4
						if (Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=3;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							
							Prefs.SetInt("Collect_ScoreMultiplier_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=135;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							
							Prefs.SetInt("Sweep_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Run_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
					break;
				// Set 11 targets: 3 magnets, 200 right jumps and 50000 meters.
				case 11:
						//set textValues Mission RedCoins		
					
					
					if (Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=3;
						Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
						Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
						
						Prefs.SetInt("Collect_Megnet_Counter",intPrefsVal_1);
					}
						
					if (Prefs.GetInt("Jump_Right_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=200;
						Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
						Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
						
						Prefs.SetInt("Jump_Right_Counter",intPrefsVal_1);
					}
						
					if (Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal_1)) {
						intPrefsVal_1=50000;
						Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
						Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
						
						Prefs.SetInt("Distance_OneRun_Counter",intPrefsVal_1);
					}

					checkForAllMissionComplition();
						
						Prefs.Save();					
						break;
					// Set 12 targets: 3 surfboards, 210 left jumps, and beating the coin high
					// score.
					case 12:
						//set textValues SpecialPowerListNumber 1					
						if (Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=3;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							
							Prefs.SetInt("Collect_SurfBoard_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=210;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " time in Left";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " time in Left";
							
							Prefs.SetInt("Jump_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Coin_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();				
					break;
				// Set 13 targets: 3 super shoes, 215 middle jumps and 220 middle sweeps.
				case 13:
						//set textValues SpecialPowerListNumber 2
						if (Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=3;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							
							Prefs.SetInt("Collect_SuperShoes_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=215;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Jump_Middle_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=220;
							Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Sweep_Middle_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
					break;

					// Set 14 targets: 3 cap copters, 225 right sweeps and 600 coins in one run.
					case 14:
						//set textValues ListNumber 3					
						if (Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=3;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							
							Prefs.SetInt("Collect_CapCopter_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=225;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							
							Prefs.SetInt("Sweep_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=600;
							Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							
							Prefs.SetInt("CoinCollection_OneRun_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 15 targets: three 2x pickups, 230 left sweeps, and beating the run high
					// score.
					case 15:
						//set textValues ListNumber 4
						if (Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=3;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							
							Prefs.SetInt("Collect_ScoreMultiplier_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=230;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							
							Prefs.SetInt("Sweep_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Run_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 16 targets: 4 magnets, 250 right jumps and 90000 meters.
					case 16:
						//set textValues Mission RedCoins		
						
						if (Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=4;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
							
							Prefs.SetInt("Collect_Megnet_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=250;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
							
							Prefs.SetInt("Jump_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=90000;
							Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
							Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
							
							Prefs.SetInt("Distance_OneRun_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 17 targets: 4 surfboards, 270 left jumps, and beating the coin high
					// score.
					case 17:
						//set textValues SpecialPowerListNumber 1					
						
						if (Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=4;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							
							Prefs.SetInt("Collect_SurfBoard_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=270;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							
							Prefs.SetInt("Jump_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Coin_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 18 targets: 4 super shoes, 280 middle jumps and 275 middle sweeps.
					case 18:
						//set textValues SpecialPowerListNumber 2
						if (Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=4;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							
							Prefs.SetInt("Collect_SuperShoes_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=280;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Jump_Middle_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=275;
							Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Sweep_Middle_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;

					// Set 19 targets: 4 cap copters, 285 right sweeps and 1000 coins in one run.
					case 19:
						//set textValues ListNumber 3					
						if (Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=4;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							
							Prefs.SetInt("Collect_CapCopter_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=285;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							
							Prefs.SetInt("Sweep_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=1000;
							Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							
							Prefs.SetInt("CoinCollection_OneRun_Counter",intPrefsVal_1);
						}
					checkForAllMissionComplition();
						
						Prefs.Save();					
						break;
					// Set 20 targets: four 2x pickups, 290 left sweeps, and beating the run high
					// score.
					case 20:
						//set textValues ListNumber 4
						if (Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=4;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							
							Prefs.SetInt("Collect_ScoreMultiplier_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=290;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							
							Prefs.SetInt("Sweep_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Run_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 21 targets: 5 magnets, 300 right jumps and 150000 meters.
					case 21:
						//set textValues Mission RedCoins		
						
						if (Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
							
							Prefs.SetInt("Collect_Megnet_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=300;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
							
							Prefs.SetInt("Jump_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=150000;
							Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
							Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
							
							Prefs.SetInt("Distance_OneRun_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 22 targets: 5 surfboards, 310 left jumps, and beating the coin high
					// score.
					case 22:
						//set textValues SpecialPowerListNumber 1					
						
						if (Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							
							Prefs.SetInt("Collect_SurfBoard_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=310;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							
							Prefs.SetInt("Jump_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Coin_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 23 targets: 5 super shoes, 325 middle jumps and 340 middle sweeps.
					case 23:
						//set textValues SpecialPowerListNumber 2
						if (Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							
							Prefs.SetInt("Collect_SuperShoes_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=325;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Jump_Middle_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=340;
							Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Sweep_Middle_Counter",intPrefsVal_1);
						}
					checkForAllMissionComplition();
						
						Prefs.Save();					
						break;

					// Set 24 targets: 5 cap copters, 350 right sweeps and 1800 coins in one run.
					case 24:
						//set textValues ListNumber 3					
						if (Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							
							Prefs.SetInt("Collect_CapCopter_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=350;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							
							Prefs.SetInt("Sweep_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=1800;
							Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							
							Prefs.SetInt("CoinCollection_OneRun_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 25 targets: five 2x pickups, 360 left sweeps, and beating the run high
					// score.
					case 25:
						//set textValues ListNumber 4
						if (Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							
							Prefs.SetInt("Collect_ScoreMultiplier_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=360;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							
							Prefs.SetInt("Sweep_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Run_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 26 targets: 5 magnets, 500 right jumps and 250000 meters.
					case 26:
						//set textValues Mission RedCoins		
						
						if (Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
							
							Prefs.SetInt("Collect_Megnet_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=500;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
							
							Prefs.SetInt("Jump_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=250000;
							Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
							Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
							
							Prefs.SetInt("Distance_OneRun_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 27 targets: 5 surfboards, 550 left jumps, and beating the coin high
					// score.
					case 27:
						//set textValues SpecialPowerListNumber 1					
						
						if (Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
							
							Prefs.SetInt("Collect_SurfBoard_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=550;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
							
							Prefs.SetInt("Jump_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Coin_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 28 targets: 5 super shoes, 510 middle jumps and 505 middle sweeps.
					case 28:
						//set textValues SpecialPowerListNumber 2
						if (Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
							
							Prefs.SetInt("Collect_SuperShoes_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=510;
							Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Jump_Middle_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=505;
							Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
							
							Prefs.SetInt("Sweep_Middle_Counter",intPrefsVal_1);
						}
					checkForAllMissionComplition();
						
						Prefs.Save();					
						break;

					// Set 29 targets: 5 cap copters, 520 right sweeps and 2500 coins in one run.
					case 29:
						//set textValues ListNumber 3					
						if (Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
							
							Prefs.SetInt("Collect_CapCopter_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=520;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
							
							Prefs.SetInt("Sweep_Right_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=2500;
							Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
							
							Prefs.SetInt("CoinCollection_OneRun_Counter",intPrefsVal_1);
						}checkForAllMissionComplition();
							
						Prefs.Save();					
						break;
					// Set 30 is the last set with missions: five 2x pickups, 550 left sweeps, and
					// beating the run high score.
					case 30:
						//set textValues ListNumber 4
						if (Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=5;
							Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
							
							Prefs.SetInt("Collect_ScoreMultiplier_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal_1)) {
							intPrefsVal_1=550;
							Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
							
							Prefs.SetInt("Sweep_Left_Counter",intPrefsVal_1);
						}
						
						if (Prefs.GetInt("Run_highScore",out intPrefsVal_1)) {
							
							Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
							Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
						}checkForAllMissionComplition();
							
						Prefs.Save();					
					break;
				}


			}else{
				//at the end flash all mission complite green color text
				AllMissionCompletedGameObject.SetActive(true);
				AllMissionCompletedAtPauseScreenGameObject.SetActive(true);
				// Sets above 30 have no missions, so both all-complete objects are shown and the
				// main-screen reward text reports completion.
				Mission_NextReward_Text.text="<color=green>all Missions \n Complited!</color>";
			}
		}
	}


	/// <summary>
	/// Advances a hidden eight-click sequence, using the name of the last released collider:
	/// ShopButton, GoHomeButton, MeButton, PlayerNextButton, GoHomeButton, SettingButton,
	/// Sound_OnButtion, GoHomeButton. Only screens 0, 3, 4, 5 and 6 call it, before they handle the
	/// click themselves. Each step's button also opens the screen where the next step is clicked;
	/// for example, ShopButton on main opens the shop, whose GoHomeButton is step two.
	/// </summary>
	private void checkCombinationforActivation()
	{
		// Once one wrong click has cleared chanceForBackDoor, later clicks do nothing here.
		if (chanceForBackDoor) {
			switch (combinationVariable) {
			case 0:
				if (MouseClickObjectName == "ShopButton") {
					combinationVariable++;
				} else {
					// A wrong click at any step sets progress back to 0 and ends the chance.
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			case 1:
				if (MouseClickObjectName == "GoHomeButton") {
					combinationVariable++;
				} else {
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			case 2:
				if (MouseClickObjectName == "MeButton") {
					combinationVariable++;
				} else {
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			case 3:
				if (MouseClickObjectName == "PlayerNextButton") {
					combinationVariable++;
				} else {
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			case 4:
				if (MouseClickObjectName == "GoHomeButton") {
					combinationVariable++;
				} else {
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			case 5:
				if (MouseClickObjectName == "SettingButton") {
					combinationVariable++;
				} else {
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			case 6:
				if (MouseClickObjectName == "Sound_OnButtion") {
					combinationVariable++;
				} else {
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			case 7:
				if (MouseClickObjectName == "GoHomeButton") {
					// Last step: progress returns to 0 and BackDoorButton appears.
					// chanceForBackDoor stays true, so the sequence can be entered again.
					combinationVariable=0;
					isCombinatioUnlocked=true;
					BackDoorButton.SetActive(true);
				} else {
					combinationVariable = 0;
					chanceForBackDoor=false;
				}
				break;
			}
	}
	}



#region approval gui code

	/// <summary>
	/// The replay button invokes this 0.2 s after ResetWholeGame, so the run starts after the
	/// reset; it then switches to the gameplay screen.
	/// </summary>
	private void ReplayGameAfterGameOver()
	{
		TapToStartScriptObject.TapToStartMetod ();		
		CurrentScreenNumber = 1;
	}

		/// <summary>
		/// Maps load progress from 0..1 onto an x scale of 0..0.63, because the *100 and /100
		/// cancel out. Progress 0.5 gives 0.315. It reads asyncLoadLevelobj, so that field must
		/// hold a load operation.
		/// </summary>
		void progressBarupdation()
		{
			tempProgressvector=ProgerssBarPivot.localScale;

			tempProgressvector.x=0.63f*(asyncLoadLevelobj.progress*100)/100;
			ProgerssBarPivot.localScale=tempProgressvector;
		}

		/// <summary>
		/// Sets TipsText for tip numbers 1 to 24. Any other number leaves the previous text in
		/// place.
		/// </summary>
		void rendomTipsTextDisplay(int no)
		{
			switch (no) {
			case 1:
				TipsText.text="run in left lane to \nget best view of map.";
				break;
			case 2:
				TipsText.text="Observe map types \nto achieve long run.";
				break;
			case 3:
				TipsText.text="Some time coins are \nDistractive.";
				break;
			case 4:
				TipsText.text="Upgrade all powers\nto Gain advantage of\nextra time.";
				break;
			case 5:
				TipsText.text="Object collection\nmissions can help you\nto earn extra coins.";
				break;
			case 6:
				TipsText.text="Be aware of moving\nhurdles. it can be\nmore dangerous.";
				break;
			case 7:
				TipsText.text="keep playing game\nto gain more expertise\nin movements.";
				break;
			case 8:
				TipsText.text="capcopter will help\nyou to fly with\nmagnet power.";
				break;
			case 9:
				TipsText.text="Complete mission sets\nto gain increased\nscore multiplier.";
				break;
			case 10:
				TipsText.text="Collect coin bags to\nget extra 100 coins\nper bag.";
				break;
			case 11:
				TipsText.text="     Unlock more\n   characters and\n experience more fun.";
				break;
			case 12:
				TipsText.text="concentrate on run\nafter speed up of\nplayer.";
				break;
			case 13:
				TipsText.text="play again and again\nto get more tips.";
				break;
			case 14:
				TipsText.text="Run duplex power will\ndouble up run score\nfor that time.";
				break;
			case 15:
				TipsText.text="Collect more coins by\nplaying game again.";
				break;
			case 16:
				TipsText.text="Be aware of Mr. Bull.\nIts right behind you.";
				break;
			case 17:
				TipsText.text="Magnet power can help\nto get coins from all\nlanes.";
				break;
			case 18:
				TipsText.text="Concerntrate on what \nis coming,\nnot on player.";
				break;
			case 19:
				TipsText.text="Super sole allow to\njump higher and vital\nto avoid collisions.";
				break;
			case 20:
				TipsText.text="see mission complition\nstatus in pause screen\nto measure strenth.";
				break;
			case 21:
				TipsText.text="observation of hurdle\narrangements can vital\nin speed ups.";
				break;
			case 22:
				TipsText.text="Keep Running,Running\nand Running. Show your\nStrenth.";
				break;
			case 23:
				TipsText.text="Play More and break \nyour own highScores.";
				break;
			case 24:
				TipsText.text="Collect monojet surf\nto speed up according \nto power duration.";
				break;
			default:
				break;
			}
		}
	#endregion


	/// <summary>
	/// True from a resume until Update's countdown finishes.
	/// </summary>
	private bool isPausedCounterStart;
	/// <summary>
	/// Shows sceCounter, lowers it by one and schedules itself again while the value is above -1.
	/// The 0.000009 s delay is scaled time, about 0.9 real seconds at the paused scale of 0.00001.
	/// Once the value reaches -1, the same call brings back the pause button, speed 1 and footstep
	/// audio.
	/// </summary>
	void SecoundCountAfterPause()
	{
		if (sceCounter > -1) {
			textOfSecondsText.text=string.Empty +sceCounter; 
			sceCounter--;
			Invoke("SecoundCountAfterPause",0.000009f);
		}
		if (sceCounter == -1) {
			PauseButton.SetActive(true);
			textOfSecondsGameObject.SetActive(false);
			Time.timeScale = 1;
			PlayeFootAudioSource.mute=false;

		}
	}

	/// <summary>
	/// Each frame, this runs the resume countdown, tints the pressed collider on mouse down,
	/// handles the released collider by name on mouse up, and on Android handles the back key.
	/// </summary>
	void Update () {
		if (isPausedCounterStart) {
			// Time.deltaTime is scaled, and the timeScale is 0.00001 while paused, so multiplying
			// by 100000 turns it back into roughly real seconds. countdownSeconds starts at 4, so the
			// text shows 3 and 2, then "GO!" once it is 1 or less, and play resumes when it
			// reaches 0.
			countdownSeconds-=Time.deltaTime*100000;
			// When the countdown finishes it resets to 4 for the next resume, and the pause
			// button, timeScale 1 and footstep audio come back.
			if(countdownSeconds<=0)
			{
				countdownSeconds=4;
				isPausedCounterStart=false;
				PauseButton.SetActive(true);
				textOfSecondsGameObject.SetActive(false);
				Time.timeScale = 1;
				PlayeFootAudioSource.mute=false;
			}
			else if(countdownSeconds<=1)
			{
				textOfSecondsText.text="GO!";
			}
			else{
				// The (int) cast truncates: 3.6 shows 3, 2.5 shows 2 and 1.4 shows 1.
				textOfSecondsText.text=string.Empty+(int)countdownSeconds;
			}


		}
		// Mouse down only gives press feedback; actions run on mouse up.
		if (Input.GetMouseButtonDown (0)) {
			RaycastHit hit;
			Ray ray = cam.ScreenPointToRay (Input.mousePosition);
			
			if (Physics.Raycast (ray, out hit)) {
				// No tint is applied during gameplay (screen 1) or while input is off.
				// TapToStartText gets no tint, and on the settings screen only Sound_OnButtion is
				// tinted.
				if(CurrentScreenNumber!=1 && StoreKitEventListener.isGuiEnable)
				{
					if(hit.collider.name=="TapToStartText")
					{
						return;
					}
					else if(CurrentScreenNumber==3){
						if(hit.collider.name=="Sound_OnButtion")
						{
							hit.collider.renderer.material.color=pressColor;
						}
					}else{
						// The tint stays on the material after release. Only the character arrows
						// get GeneralColor back, when they are hidden.
						hit.collider.renderer.material.color=pressColor;
					}
				}

			}
		}

		if (Input.GetMouseButtonUp (0)) {
			RaycastHit hit;
			Ray ray = cam.ScreenPointToRay (Input.mousePosition);
			
			if (Physics.Raycast (ray, out hit)) {			
				// The name is stored before the isGuiEnable check, so it updates even for clicks
				// that are then ignored.
				MouseClickObjectName=hit.collider.name;
			
				if(!StoreKitEventListener.isGuiEnable)
				{
					return;
				}
				else{
					// A store logo opens its overlay. During play (screen 1) it also mutes
					// footsteps, hides the pause button, slows time and stops player movement, but
					// it does not move the camera or change the screen number.
					if(MouseClickObjectName=="FreeAndroidLogo")
					{			
							isMarcketButtonPressed=true;			
							screenOfAndroidMarcket.SetActive(true);
							screenOfiPhoneMarcket.SetActive(false);
						Debug.Log("Pressed on Google play button");
						
						//pause code 
							if(CurrentScreenNumber==1)
							{
							PlayeFootAudioSource.mute=true;
							PauseButton.SetActive(false);
							Time.timeScale=0.00001f;
							// A delay of 0.000007 s of scaled time at a scale of 0.00001 is about
							// 0.7 real seconds.
							Invoke("EnableGUIafterSomeTime",0.000007f);

							PlayerMove_V_2.isDiedable=false;
							playerMoveScript.enabled=false;
							}
					}
					else if(MouseClickObjectName=="FreeiPhoneLogo")
					{
							// Works like the Android logo but shows the iPhone overlay instead.
							isMarcketButtonPressed=true;			
							screenOfAndroidMarcket.SetActive(false);
							screenOfiPhoneMarcket.SetActive(true);
						Debug.Log("Pressed on itunes button");
						
						//pause code
							if(CurrentScreenNumber==1)
							{
							PlayeFootAudioSource.mute=true;
							PauseButton.SetActive(false);
							Time.timeScale=0.00001f;
							Invoke("EnableGUIafterSomeTime",0.000007f);
							
							PlayerMove_V_2.isDiedable=false;
							playerMoveScript.enabled=false;
							
							}
					}
					
					// While an overlay is open, only its close buttons and link objects respond;
					// the screen dispatch in the else branch is skipped.
					if(isMarcketButtonPressed)
					{
						// Closing an overlay during play starts the same resume countdown as
						// ResumeButton, without moving the camera.
						if(MouseClickObjectName=="CloseButton_AndroidMarcket" || MouseClickObjectName=="CloseButton_iphoneMarcket")
						{
							
							isMarcketButtonPressed=false;
							screenOfAndroidMarcket.SetActive(false);
							screenOfiPhoneMarcket.SetActive(false);
							
							//cancle pause code
							if(CurrentScreenNumber==1)
							{
								isPausedCounterStart=true;
								playerMoveScript.enabled=true;
								textOfSecondsGameObject.SetActive(true);
								sceCounter=3;
								textOfSecondsText.text="3";
							}
						}

						else if(MouseClickObjectName=="LinkofAndroid")
						{
							// Hands the Android store link to the platform's URL handler.
							Application.OpenURL("https://play.google.com/store/apps/details?id=com.syrazo.galloprun&hl=en");
						}
						else if(MouseClickObjectName=="LinkofIphone")
						{
							Application.OpenURL("https://itunes.apple.com/us/app/gallop-run/id672175843?ls=1&mt=8");
						}

					}
					else{

						// Screen numbers: 0 main, 1 gameplay, 2 pause, 3 settings, 4 character
						// picker, 5 shop, 6 missions, 7 the screen with shop, home and replay
						// buttons, 8 help.
						switch(CurrentScreenNumber)
						{
						// The back-door check sees the click before the main screen acts on it.
						case 0:checkCombinationforActivation();
							
							if(MouseClickObjectName=="TapToStartText")
							{
								// Starts the run and switches to the gameplay screen.
								TapToStartScriptObject.TapToStartMetod();
								CurrentScreenNumber=1;
							}
							else if(MouseClickObjectName=="SettingButton")
							{
								cam.transform.position=SecCameraAtSettingScreenPosition.position;
								// Settings opened from main leave backButtonAtSettingScreen
								// hidden, because its BackButton leads to pause.
								CurrentScreenNumber=3;
							}
							else if(MouseClickObjectName=="MeButton")
							{
								// Opens the character screen for the browsed PlayerNumber and
								// shows that character's name. For characters 2 to 5 it also shows
								// the buy button while the character is locked.
								cam.transform.position=SecCameraAtMeScreenPosition.position;
								PlayerNo.text=string.Empty+PlayerNameList[PlayerNumber-1];
								// The buy-button index is the character number minus 2, so
								// character 3 uses [1]. Cases 3 to 5 also hide the button of the
								// character before, at [n-3]. Character 1 has no buy button.
								switch(PlayerNumber)
								{
								case 2:
									if(Prefs.GetInt("isUnlockedPlaye_2",out intPrefsVal))
									{
										if(intPrefsVal==0)
										{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
										}
										else{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(false);
										}
									}
									break;
								case 3:
									if(Prefs.GetInt("isUnlockedPlaye_3",out intPrefsVal))
									{
										if(intPrefsVal==0)
										{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
										}
										else{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(false);
										}
									}
									PlayerListByeValueButton[PlayerNumber-3].SetActive(false);
									
									break;
								case 4:
									if(Prefs.GetInt("isUnlockedPlaye_4",out intPrefsVal))
									{
										if(intPrefsVal==0)
										{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
										}
										else{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(false);
										}
									}
									PlayerListByeValueButton[PlayerNumber-3].SetActive(false);
									
									break;
								case 5:
									if(Prefs.GetInt("isUnlockedPlaye_5",out intPrefsVal))
									{
										if(intPrefsVal==0)
										{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
										}
										else{
											PlayerListByeValueButton[PlayerNumber-2].SetActive(false);
										}
									}
									PlayerListByeValueButton[PlayerNumber-3].SetActive(false);
									
									break;
								}
								CurrentScreenNumber=4;
							}
							else if(MouseClickObjectName=="ShopButton")
							{
								cam.transform.position=SecCameraAtShopScreenPosition.position;
								// The shop opens on StoreTabObjects with the tab indicator at its
								// first fixed position; _PowerUpsButton restores the same layout.
								UpgradeTabObjects.SetActive(false);
								StoreTabObjects.SetActive(true);
								SelectedTebIndicatorObject.localPosition=new Vector3(0.009689331f,-2.053148f,-1.570545f);
								CurrentScreenNumber=5;
							}
							else if(MouseClickObjectName == "MissionButton")
							{
								cam.transform.position=SecCameraAtMissionScreenPosition.position;
								CurrentScreenNumber=6;
							}
							break;
						case 1:
						// Pausing first checks the run against the set's targets, then freezes
						// play and moves to the pause screen.
						if(MouseClickObjectName=="PauseButton")
						{
							PlayeFootAudioSource.mute=true;
								// Sets above 30 skip the checks. This handler only raises flags to
								// 1; it never writes 0.
								if(Prefs.GetInt("CurrentScoreMultiplier",out intPrefsVal) && intPrefsVal<=30)
								{
								switch(intPrefsVal)
								{
								// Uses the same grouping into five kinds as Start's switch. The
								// switch value is taken before intPrefsVal is reused for each
								// target read.
								case 1:
								case 6:
								case 11:
								case 16:
								case 21:
								case 26:

									if(Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal))
									{
										// Count targets are met with >=, so with a target of 2,
										// two magnets in the run complete the mission.
										if((PlayerMove_V_2.Megnet_Collected_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_1_Completion",1);
										}
									}
									
									if(Prefs.GetInt("Jump_Right_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.jump_RightLane_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_2_Completion",1);
										}
									}
									
									
									if(Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal))
									{

										// Distance is checked against the run's score, so
										// scoreOfRun 30000 meets set 6's target of 30000.
										if((PlayerMove_V_2.scoreOfRun) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_3_Completion",1);
										}
									}


									Prefs.Save();	
									// Refreshes the pause-screen indicators, then applies the
									// one-time multiplier bonus if all three flags are 1.
									checkForAllMissionComplitionAtPauseTime();
									MissionComplitionEffectAtPauseTime();


									break;					
								case 2:
								case 7:
								case 12:
								case 17:
								case 22:
								case 27:

									if(Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.SurfBoard_Collected_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_1_Completion",1);
										}
									}
									
									if(Prefs.GetInt("Jump_Left_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.jump_LeftLane_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_2_Completion",1);
										}
									}
									
									
									if(Prefs.GetInt("Coin_highScore",out intPrefsVal))
									{
										// High-score missions need a strictly greater value: with
										// Coin_highScore at 150, the run needs 151 coins.
										if((CoinBehaviour_FakeCollider.coinCounter) > (intPrefsVal))
										{
											Prefs.SetInt("Mission_3_Completion",1);
										}
									}


									Prefs.Save();		
									checkForAllMissionComplitionAtPauseTime();
									MissionComplitionEffectAtPauseTime();
									break;
								case 3:
								case 8:
								case 13:
								case 18:
								case 23:
								case 28:

									if(Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.SuperShose_Collected_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_1_Completion",1);
										}
									}
									
									if(Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.jump_MiddleLane_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_2_Completion",1);
										}
									}
									
									
									if(Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.sweep_MiddleLane_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_3_Completion",1);
										}
									}

									Prefs.Save();		
									checkForAllMissionComplitionAtPauseTime();
									MissionComplitionEffectAtPauseTime();
									break;

								case 4:
								case 9:
								case 14:
								case 19:
								case 24:
								case 29:

									if(Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.CapCopter_Collected_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_1_Completion",1);
										}
									}
									
									if(Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.sweep_RightLane_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_2_Completion",1);
										}
									}

									if(Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal))
									{
										// The one-run coin target uses >=, so 300 coins meet set
										// 4's target of 300.
										if((CoinBehaviour_FakeCollider.coinCounter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_3_Completion",1);
										}
									}
									Prefs.Save();									
									checkForAllMissionComplitionAtPauseTime();
									MissionComplitionEffectAtPauseTime();
									break;
								case 5:
								case 10:
								case 15:
								case 20:
								case 25:
								case 30:

									if(Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.ScoreMultiplier_Collected_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_1_Completion",1);
										}
									}
									
									if(Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal))
									{
										if((PlayerMove_V_2.sweep_LeftLane_Counter) >= (intPrefsVal))
										{
											Prefs.SetInt("Mission_2_Completion",1);
										}
									}

									if(Prefs.GetInt("Run_highScore",out intPrefsVal))
									{
										// The run score must be strictly above the stored run high
										// score.
										if((PlayerMove_V_2.scoreOfRun) > (intPrefsVal))
										{
											Prefs.SetInt("Mission_3_Completion",1);
										}
									}
									Prefs.Save();									
									checkForAllMissionComplitionAtPauseTime();
									MissionComplitionEffectAtPauseTime();
									break;
								}
							}

							// Blocks input until EnableGUIafterSomeTime runs, about 0.7 real
							// seconds later.
							StoreKitEventListener.isGuiEnable=false;
							PauseButton.SetActive(false);
							// The scale must not be 0: Update turns scaled deltaTime back into
							// seconds, and at a scale of 0 that value stays 0, so the resume
							// countdown would never end.
							Time.timeScale=0.00001f;
							Invoke("EnableGUIafterSomeTime",0.000007f);
							cam.transform.position=SecCameraAtPauseScreenPosition.position;
							PlayerMove_V_2.isDiedable=false;
							playerMoveScript.enabled=false;
							// From here, clicks are handled by the pause screen's case.
							CurrentScreenNumber=2;
							
						}
						break;
							case 2:
							// Resume starts Update's countdown. The screen number switches to
							// gameplay at once, while the pause button comes back only when the
							// countdown ends.
							if(MouseClickObjectName=="ResumeButton")
							{
					// The countdown starts at 4 in countdownSeconds, and sceCounter only seeds the first
					// displayed "3".
					isPausedCounterStart=true;
								// The camera goes back to the gameplay view while the countdown is
								// still running.
								cam.transform.position=SecCameraAtGamePlayScreenPosition.position;
								playerMoveScript.enabled=true;


								textOfSecondsGameObject.SetActive(true);
								sceCounter=3;
								textOfSecondsText.text="3";


						CurrentScreenNumber=1;
							}
							else if(MouseClickObjectName=="GoHomeButton")
							{
							//savedata
							StoreKitEventListener.isGuiEnable=false;
							// Saves the special object list number and counter from
							// SpecialObjectManager, each only if its key already exists, before
							// the whole game is reset.
							if(Prefs.GetInt("SpecialPowerListNumber",out intPrefsVal))
							{
								Prefs.SetInt("SpecialPowerListNumber",SpecialObjectManager.SelectedListNumber);
							}

							if(Prefs.GetInt("SpecialPowerObjCounter",out intPrefsVal))
							{
								Prefs.SetInt("SpecialPowerObjCounter",SpecialObjectManager.SpecialObjectsCounter);
							}

							Prefs.Save();
							// isGuiEnable was cleared above and stays false until something sets
							// it again, such as Start's delayed call.
							RandamMapGenerator.Instance.ResetWholeGame();
							}
							else if(MouseClickObjectName=="SettingButton")
							{
							cam.transform.position=SecCameraAtSettingScreenPosition.position;
							CurrentScreenNumber=3;
							// The back button is shown only on this route, so the settings screen
							// returns to pause.
							backButtonAtSettingScreen.SetActive(true);
							}
							break;
						case 3:
							// Settings feeds the back-door check; the sound buttons and
							// GoHomeButton are steps in that sequence.
							checkCombinationforActivation();
							if(MouseClickObjectName=="GoHomeButton")
						{
							cam.transform.position=SecCameraAtMainScreenPosition.position;
							CurrentScreenNumber=0;
						}
							else if(MouseClickObjectName=="Sound_OnButtion")
						{
							// Muting sets AudioListener.volume to 0 and stores the choice in the
							// static isSoundOn, which Start reads.
							SoundOnButtonTextureGameobject.SetActive(false);
							SoundOffButtonTextureGameobject.SetActive(true);
							SoundStateText.text="<color=yellow>Sound Off </color>";

							AudioListener.volume=0;
							isSoundOn=false;
						}
							else if(MouseClickObjectName=="Sound_OffButtion")
						{
							SoundOnButtonTextureGameobject.SetActive(true);
							SoundOffButtonTextureGameobject.SetActive(false);
							SoundStateText.text="<color=yellow>Sound On </color>";
							AudioListener.volume=1;
							isSoundOn=true;
						}
							else if(MouseClickObjectName=="BackButton")
						{
							// Hides the back button again and returns to the pause screen.
							backButtonAtSettingScreen.SetActive(false);
							cam.transform.position=SecCameraAtPauseScreenPosition.position;
							CurrentScreenNumber=2;
						}
								else if(MouseClickObjectName=="Help_Buttion")
							{
								// Help returns to settings through its own BackButton on screen 8.
								cam.transform.position=SecCameraAtHelpScreenPosition.position;
								CurrentScreenNumber=8;
							}
							break;
						case 4:
							// The character screen also feeds the back-door check;
							// PlayerNextButton and GoHomeButton are steps in that sequence.
							checkCombinationforActivation();
							if(MouseClickObjectName=="GoHomeButton")
						{
							cam.transform.position=SecCameraAtMainScreenPosition.position;
							CurrentScreenNumber=0;
						}
							else if(MouseClickObjectName== "PlayerPreviousButton")
						{
							// Steps back: shows the new model and hides the one at the old index.
							// The previous arrow is hidden at 1, so PlayerNumber stays at 1 or
							// above.
							PlayerNumber--;
							PlayerList[PlayerNumber-1].SetActive(true);
							PlayerList[PlayerNumber].SetActive(false);

							if(PlayerNumber==1)
							{
								SelectPreviousPlayeButtonGameobject.SetActive(false);
								// The arrow was tinted on mouse down; its colour is restored so it
								// looks normal when it is shown again.
								SelectPreviousPlayeButtonGameobject.renderer.material.color=GeneralColor;

							}

							// Going from 5 to 4 brings the next arrow back.
							if(PlayerNumber==4)
							{
								SelectNextPlayeButtonGameobject.SetActive(true);
							}


							if(currentSelectedPlayer==PlayerNumber)
							{
								isPlayerSelectedText.text="<color=green>selected</color>";
							}
							else{
								isPlayerSelectedText.text="select";
							}

							PlayerNo.text=string.Empty+PlayerNameList[PlayerNumber-1];

							// Shows the new character's buy button while it is locked and hides
							// [n-1], which belongs to the character just left. Example: going from
							// 3 to 2 shows [0] if character 2 is locked and hides [1], character
							// 3's button.
							switch(PlayerNumber)
							{
								case 1:
								// Character 1 has no buy button of its own, so this hides
								// character 2's button at [0].
								PlayerListByeValueButton[PlayerNumber-1].SetActive(false);
								break;
								case 2:
								if(Prefs.GetInt("isUnlockedPlaye_2",out intPrefsVal))
								{
									if(intPrefsVal==0)
									{
										PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
									}
								}
								PlayerListByeValueButton[PlayerNumber-1].SetActive(false);

								break;
								case 3:
								if(Prefs.GetInt("isUnlockedPlaye_3",out intPrefsVal))
								{
									if(intPrefsVal==0)
									{
										PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
									}
								}
								PlayerListByeValueButton[PlayerNumber-1].SetActive(false);

								break;
								case 4:
								if(Prefs.GetInt("isUnlockedPlaye_4",out intPrefsVal))
								{
									if(intPrefsVal==0)
									{
										PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
									}
								}
								PlayerListByeValueButton[PlayerNumber-1].SetActive(false);

								break;
							}


						}
							else if(MouseClickObjectName== "PlayerNextButton")
						{
							// Steps forward: shows the new model and hides the previous index. The
							// next arrow is hidden at 5.
							PlayerNumber++;
							PlayerList[PlayerNumber-1].SetActive(true);
							PlayerList[PlayerNumber-2].SetActive(false);
							// Reaching 5 hides the next arrow and restores its untinted colour.
							if(PlayerNumber==5)
							{
								SelectNextPlayeButtonGameobject.SetActive(false);
								SelectNextPlayeButtonGameobject.renderer.material.color=GeneralColor;

							}

							if(PlayerNumber==2)
							{
								SelectPreviousPlayeButtonGameobject.SetActive(true);
							}

							if(currentSelectedPlayer==PlayerNumber)
							{
								isPlayerSelectedText.text="<color=green>selected</color>";
							}
							else{
								isPlayerSelectedText.text="select";
							}
							PlayerNo.text=string.Empty+PlayerNameList[PlayerNumber-1];
							// Shows the new character's buy button while it is locked and hides
							// [n-3], the button of the character just left. Example: going from 3
							// to 4 shows [2] and hides [1]. Moving from 1 to 2 has nothing to
							// hide.
							switch(PlayerNumber)
							{
							case 2:	
								if(Prefs.GetInt("isUnlockedPlaye_2",out intPrefsVal))
								{
									if(intPrefsVal==0)
									{
										PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
									}
								}
								break;
							case 3:
								if(Prefs.GetInt("isUnlockedPlaye_3",out intPrefsVal))
								{
									if(intPrefsVal==0)
									{
										PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
									}
								}
								PlayerListByeValueButton[PlayerNumber-3].SetActive(false);

								break;
							case 4:
								if(Prefs.GetInt("isUnlockedPlaye_4",out intPrefsVal))
								{
									if(intPrefsVal==0)
									{
										PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
									}
								}
								PlayerListByeValueButton[PlayerNumber-3].SetActive(false);

								break;
							case 5:
								if(Prefs.GetInt("isUnlockedPlaye_5",out intPrefsVal))
								{
									if(intPrefsVal==0)
									{
										PlayerListByeValueButton[PlayerNumber-2].SetActive(true);
									}
								}
								PlayerListByeValueButton[PlayerNumber-3].SetActive(false);

								break;

							}
						}
							else if(MouseClickObjectName== "SelectPlayer")
						{
							// Acts only while the label reads select, which means the browsed
							// character is not the chosen one.
							if(isPlayerSelectedText.text== "select")
							{
								// Makes the browsed character the one used in play and swaps in
								// its texture.
								currentSelectedPlayer=PlayerNumber;								
								MainPlayerMaterial.mainTexture=AllPlayerTexturesList[currentSelectedPlayer-1];
								isPlayerSelectedText.text="<color=green>selected</color>";
								
								//for default player
								switch (currentSelectedPlayer) {
								// Same accessory setup as in Start, so play and the game-over
								// display show the new character's objects.
								case 1:									
									GameOverPlayerObjectHeadPhone_1.SetActive(true);
									ObjectHeadPhone_1.SetActive(true);
									ObjectOfPlayer_1_4.SetActive(true);
									ObjectOfPlayer_2.SetActive(false);
									ObjectOfPlayer_3.SetActive(false);
									
									GameOverPlayerObjectOfPlayer_1_4.SetActive(true);
									GameOverPlayerObjectOfPlayer_2.SetActive(false);
									GameOverPlayerObjectOfPlayer_3.SetActive(false);
									break;
								case 4:
									ObjectOfPlayer_1_4.SetActive(true);
									ObjectOfPlayer_2.SetActive(false);
									ObjectOfPlayer_3.SetActive(false);
									
									GameOverPlayerObjectOfPlayer_1_4.SetActive(true);
									GameOverPlayerObjectOfPlayer_2.SetActive(false);
									GameOverPlayerObjectOfPlayer_3.SetActive(false);
									
									GameOverPlayerObjectHeadPhone_1.SetActive(false);
									ObjectHeadPhone_1.SetActive(false);
									break;
								case 2:
									ObjectOfPlayer_2.SetActive(true);
									ObjectOfPlayer_1_4.SetActive(false);
									ObjectOfPlayer_3.SetActive(false);
									
									GameOverPlayerObjectOfPlayer_2.SetActive(true);
									GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
									GameOverPlayerObjectOfPlayer_3.SetActive(false);
									
									GameOverPlayerObjectHeadPhone_1.SetActive(false);
									ObjectHeadPhone_1.SetActive(false);
									break;
								case 3:
									ObjectOfPlayer_3.SetActive(true);
									ObjectOfPlayer_1_4.SetActive(false);
									ObjectOfPlayer_2.SetActive(false);
									
									GameOverPlayerObjectOfPlayer_3.SetActive(true);
									GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
									GameOverPlayerObjectOfPlayer_2.SetActive(false);
									
									GameOverPlayerObjectHeadPhone_1.SetActive(false);
									ObjectHeadPhone_1.SetActive(false);
									break;
								case 5:
									ObjectOfPlayer_1_4.SetActive(false);
									ObjectOfPlayer_2.SetActive(false);
									ObjectOfPlayer_3.SetActive(false);
									
									GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
									GameOverPlayerObjectOfPlayer_2.SetActive(false);
									GameOverPlayerObjectOfPlayer_3.SetActive(false);
									
									GameOverPlayerObjectHeadPhone_1.SetActive(false);
									ObjectHeadPhone_1.SetActive(false);
									break;
								}

								// Saved, so the next Start restores this choice.
								Prefs.SetInt("PlayerSelected",currentSelectedPlayer);
								Prefs.Save();
							}
						}
							else if(MouseClickObjectName == "BuyPlayer_2")
						{

							// Character prices are 60000, 280000, 760000 and 999999 coins for
							// characters 2 to 5. Example: with 75000 coins, buying character 2
							// leaves 15000.
							if(Prefs.GetInt("TotalCoins",out intPrefsVal))
							{
								if(intPrefsVal >= 60000)
								{
									intPrefsVal-=60000;
									Prefs.SetInt("TotalCoins",intPrefsVal);
									Prefs.SetInt("isUnlockedPlaye_2",1);
									Prefs.Save();

									TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
									TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;
									// [0] is character 2's buy button.
									PlayerListByeValueButton[0].SetActive(false);
								}
								else{
									// When coins fall short, the message appears at the character
									// screen's fixed spot and the coin total is unchanged.
									notEnoughCoinsTextIndicator.transform.position=new Vector3(79.7303f,-0.1940739f,55.61606f);
									notEnoughCoinsTextIndicator.SetActive(true);
								}
							}
						}
							else if(MouseClickObjectName == "BuyPlayer_3")
						{
							if(Prefs.GetInt("TotalCoins",out intPrefsVal))
							{
								if(intPrefsVal >= 280000)
								{
									intPrefsVal-=280000;
									Prefs.SetInt("TotalCoins",intPrefsVal);
									Prefs.SetInt("isUnlockedPlaye_3",1);
									Prefs.Save();

									TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
									TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;
									PlayerListByeValueButton[1].SetActive(false);
								}
								else{
									notEnoughCoinsTextIndicator.transform.position=new Vector3(79.7303f,-0.1940739f,55.61606f);
									notEnoughCoinsTextIndicator.SetActive(true);
								}
							}
						}
							else if(MouseClickObjectName == "BuyPlayer_4")
						{
							if(Prefs.GetInt("TotalCoins",out intPrefsVal))
							{
								if(intPrefsVal >= 760000)
								{
									intPrefsVal-=760000;
									Prefs.SetInt("TotalCoins",intPrefsVal);
									Prefs.SetInt("isUnlockedPlaye_4",1);
									Prefs.Save();

									TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
									TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;
									PlayerListByeValueButton[2].SetActive(false);
								}
								else{
									notEnoughCoinsTextIndicator.transform.position=new Vector3(79.7303f,-0.1940739f,55.61606f);
									notEnoughCoinsTextIndicator.SetActive(true);
								}
							}
						}
							else if(MouseClickObjectName == "BuyPlayer_5")
						{
							if(Prefs.GetInt("TotalCoins",out intPrefsVal))
							{
								if(intPrefsVal >= 999999)
								{
									intPrefsVal-=999999;
									Prefs.SetInt("TotalCoins",intPrefsVal);
									Prefs.SetInt("isUnlockedPlaye_5",1);
									Prefs.Save();
									
									TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
									TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;
									PlayerListByeValueButton[3].SetActive(false);
								}
								else{
									notEnoughCoinsTextIndicator.transform.position=new Vector3(79.7303f,-0.1940739f,55.61606f);
									notEnoughCoinsTextIndicator.SetActive(true);
								}
							}
						}

							break;
						case 5:
							// The shop feeds the back-door check, because GoHomeButton here is
							// step two of the sequence.
							checkCombinationforActivation();
						if(MouseClickObjectName=="GoHomeButton")
						{								
							// isGameOver is set when the shop was opened from screen 7. Home then
							// resets the game instead of returning to main.
							if(!isGameOver)
							{
									cam.transform.position=SecCameraAtMainScreenPosition.position;
									CurrentScreenNumber=0;
							}
							else{
								StoreKitEventListener.isGuiEnable=false;
								RandamMapGenerator.Instance.ResetWholeGame();
							}
						}
						else if(MouseClickObjectName=="_PowerUpsButton")
						{
							// The tab indicator positions are fixed local coordinates; each tab
							// button moves the indicator and swaps which group of objects is
							// active.
							SelectedTebIndicatorObject.localPosition=new Vector3(0.009689331f,-2.053148f,-1.570545f);
							UpgradeTabObjects.SetActive(false);
							StoreTabObjects.SetActive(true);
						}
						else if(MouseClickObjectName=="_StoreButton")
						{
							SelectedTebIndicatorObject.localPosition=new Vector3(-0.8929825f,-2.053148f,-1.570545f);
							UpgradeTabObjects.SetActive(true);
							StoreTabObjects.SetActive(false);
						}
						else if(MouseClickObjectName=="Buy_CAPCOPTER")
						{
								// An upgrade purchase needs TotalCoins to be at least the stored
								// price. It lights the bar at the current level, hides the buy
								// button on reaching level 4, subtracts the price, and shows and
								// stores double the price. Example: at level 1 with price 5000 and
								// 12000 coins, it lights bar 1, leaves 7000, and the next price is
								// 10000.
								if(Prefs.GetInt("TotalCoins",out intPrefsVal))
								{
									if(Prefs.GetInt("CurrentValueOfCapCopterUpgrade",out intPrefsVal_1))
									{
										if(intPrefsVal >= intPrefsVal_1)
										{

											if(Prefs.GetInt("UpgradeCounterCapCounter",out intPrefsVal_2))
											{
												// The bar index is the level before the purchase, so
												// each bar list needs four entries for levels 0 to
												// 3.
												List_Of_CapCopter_Upgradebar[intPrefsVal_2].SetActive(true);
												intPrefsVal_2++;


												if(intPrefsVal_2==4)
												{
													BuyButtonOfCapCopter.SetActive(false);
												}
												intPrefsVal-=intPrefsVal_1;

												TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
												TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;

												buyValueTextOfCapCopter.text=string.Empty+(intPrefsVal_1*2);

												Prefs.SetInt("TotalCoins",intPrefsVal);

												Prefs.SetInt("UpgradeCounterCapCounter",intPrefsVal_2++);

														PowerManagerScript.timeIntervalOfCapCopterpower=20f+20f*intPrefsVal_2++;
												Prefs.SetInt("CurrentValueOfCapCopterUpgrade",(intPrefsVal_1*2));
											
											}
											
											// Saves the coins, level and price together.
											Prefs.Save();
											
										}
										else{
											// When coins fall short, the message appears at the
											// shop's fixed spot.
											notEnoughCoinsTextIndicator.transform.position=new Vector3(88.40446f,-0.1940739f,55.61606f);
											notEnoughCoinsTextIndicator.SetActive(true);
										}
									}
							}
						}
						else if(MouseClickObjectName=="Buy_MAGNET")
						{
								// Same purchase flow as the cap copter, using the magnet keys and
								// bars.
								if(Prefs.GetInt("TotalCoins",out intPrefsVal))
								{
									if(Prefs.GetInt("CurrentValueOfMagnetUpgrade",out intPrefsVal_1))
									{
										if(intPrefsVal >= intPrefsVal_1)
										{
											
											if(Prefs.GetInt("UpgradeCounterMagnet",out intPrefsVal_2))
											{
												List_Of_Magnet_Upgradebar[intPrefsVal_2].SetActive(true);
												intPrefsVal_2++;

												
												if(intPrefsVal_2==4)
												{
													BuyButtonOfMagnet.SetActive(false);
												}
												intPrefsVal-=intPrefsVal_1;
												TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
												TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;

												buyValueTextOfMagnet.text=string.Empty+(intPrefsVal_1*2);

												Prefs.SetInt("TotalCoins",intPrefsVal);

												Prefs.SetInt("UpgradeCounterMagnet",intPrefsVal_2++);
													PowerManagerScript.timeIntervalOfMegnetpower=20f+20f*intPrefsVal_2++;
												Prefs.SetInt("CurrentValueOfMagnetUpgrade",(intPrefsVal_1*2));
											
											}
											
											Prefs.Save();
											
										}
										else{
											notEnoughCoinsTextIndicator.transform.position=new Vector3(88.40446f,-0.1940739f,55.61606f);
											notEnoughCoinsTextIndicator.SetActive(true);
										}
									}
								}
						}
						else if(MouseClickObjectName=="Buy_SUPERSHOES")
						{
								// Same purchase flow, using the super shoes keys and bars.
								if(Prefs.GetInt("TotalCoins",out intPrefsVal))
								{
									if(Prefs.GetInt("CurrentValueOfSuperShoesUpgrade",out intPrefsVal_1))
									{
										if(intPrefsVal >= intPrefsVal_1)
										{
											
											if(Prefs.GetInt("UpgradeCounterSuperShoes",out intPrefsVal_2))
											{
												List_Of_SuperShoes_Upgradebar[intPrefsVal_2].SetActive(true);
												intPrefsVal_2++;

												
												if(intPrefsVal_2==4)
												{
													BuyButtonOfSuperShoes.SetActive(false);
												}
												intPrefsVal-=intPrefsVal_1;
												TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
												TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;

												buyValueTextOfSuperShoes.text=string.Empty+(intPrefsVal_1*2);

												Prefs.SetInt("TotalCoins",intPrefsVal);

												Prefs.SetInt("UpgradeCounterSuperShoes",intPrefsVal_2++);
													PowerManagerScript.timeIntervalOfSuperShosepower=20f+20f*intPrefsVal_2++;
												Prefs.SetInt("CurrentValueOfSuperShoesUpgrade",(intPrefsVal_1*2));
											
											}
											
											Prefs.Save();
											
										}
										else{
											notEnoughCoinsTextIndicator.transform.position=new Vector3(88.40446f,-0.1940739f,55.61606f);
											notEnoughCoinsTextIndicator.SetActive(true);
										}
									}
								}
						}
						else if(MouseClickObjectName=="Buy_SURFBOARD")
						{
								// Same purchase flow, using the surfboard keys and bars.
								if(Prefs.GetInt("TotalCoins",out intPrefsVal))
								{
									if(Prefs.GetInt("CurrentValueOfSurfBoardUpgrade",out intPrefsVal_1))
									{
										if(intPrefsVal >= intPrefsVal_1)
										{
											
											if(Prefs.GetInt("UpgradeCounterSurfBoard",out intPrefsVal_2))
											{
												List_Of_SurfBoard_Upgradebar[intPrefsVal_2].SetActive(true);
												intPrefsVal_2++;

												
												if(intPrefsVal_2==4)
												{
													BuyButtonOfSurfBoard.SetActive(false);
												}
												intPrefsVal-=intPrefsVal_1;
												TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
												TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;

												buyValueTextOfSurfBoard.text=string.Empty+(intPrefsVal_1*2);

												Prefs.SetInt("TotalCoins",intPrefsVal);

												Prefs.SetInt("UpgradeCounterSurfBoard",intPrefsVal_2++);
													PowerManagerScript.timeIntervalOfSurfpower=20f+20f*intPrefsVal_2++;
												Prefs.SetInt("CurrentValueOfSurfBoardUpgrade",(intPrefsVal_1*2));
											
											}
											
											Prefs.Save();
											
										}
										else{
											notEnoughCoinsTextIndicator.transform.position=new Vector3(88.40446f,-0.1940739f,55.61606f);
											notEnoughCoinsTextIndicator.SetActive(true);
										}
									}
								}
						}
						else if(MouseClickObjectName=="Buy_DOUBLERUN")
						{
								// Same purchase flow, using the double-run keys and bars.
								if(Prefs.GetInt("TotalCoins",out intPrefsVal))
								{
									if(Prefs.GetInt("CurrentValueOfDoubleRunUpgrade",out intPrefsVal_1))
									{
										if(intPrefsVal >= intPrefsVal_1)
										{
											
											if(Prefs.GetInt("UpgradeCounterDoubleRun",out intPrefsVal_2))
											{
												List_Of_DoubleRun_Upgradebar[intPrefsVal_2].SetActive(true);
												intPrefsVal_2++;

												
												if(intPrefsVal_2==4)
												{
													BuyButtonOfDoubleRun.SetActive(false);
												}
												intPrefsVal-=intPrefsVal_1;
												TotalCoinAvailableAtShopScreen.text=string.Empty+ intPrefsVal;
												TotalCoinAvailableAtMEScreen.text=string.Empty+ intPrefsVal;

												buyValueTextOfDoubleRun.text=string.Empty+(intPrefsVal_1*2);

												Prefs.SetInt("TotalCoins",intPrefsVal);

												Prefs.SetInt("UpgradeCounterDoubleRun",intPrefsVal_2++);
													PowerManagerScript.timeIntervalOf2xMultiplierpower=20f+20f*intPrefsVal_2++;
												Prefs.SetInt("CurrentValueOfDoubleRunUpgrade",(intPrefsVal_1*2));
											
											}
											
											Prefs.Save();
											
										}
										else{
											notEnoughCoinsTextIndicator.transform.position=new Vector3(88.40446f,-0.1940739f,55.61606f);
											notEnoughCoinsTextIndicator.SetActive(true);
										}
									}
								}
						}


							break;					
							case 6:
							// The missions screen only shows text; GoHomeButton is its only
							// action.
							checkCombinationforActivation();
							if(MouseClickObjectName=="GoHomeButton")
							{
								cam.transform.position=SecCameraAtMainScreenPosition.position;
								CurrentScreenNumber=0;
							}
							break;
							case 7:
							// Opens the shop in its default layout and sets isGameOver, so the
							// shop's home button resets the game.
							if(MouseClickObjectName=="GoShopButton")
							{
								isGameOver=true;
								cam.transform.position=SecCameraAtShopScreenPosition.position;
								UpgradeTabObjects.SetActive(false);
								StoreTabObjects.SetActive(true);
								SelectedTebIndicatorObject.localPosition=new Vector3(0.009689331f,-2.053148f,-1.570545f);
								CurrentScreenNumber=5;
							}
							else if(MouseClickObjectName=="GoHomeButton")
						{
							// Input is turned off before the reset, as on the pause screen's home
							// button.
							StoreKitEventListener.isGuiEnable=false;


							RandamMapGenerator.Instance.ResetWholeGame();

						}
							else if(MouseClickObjectName=="MyPaswrdButton")
						{
								playerName=string.Empty;
								isKeyBoardOpen=true;
						}
							else if(MouseClickObjectName=="ReplayButton")
						{
							// Resets the game, then after 0.2 s of scaled time starts a new run
							// through ReplayGameAfterGameOver.
							RandamMapGenerator.Instance.ResetWholeGame();
							Invoke("ReplayGameAfterGameOver",0.2f);

						}
							break;
						case 8:
							// Help returns to the settings screen.
							if(MouseClickObjectName=="BackButton")
							{
								cam.transform.position=SecCameraAtSettingScreenPosition.position;
								CurrentScreenNumber=3;
							}
							break;
						}
					}
				}		
			
			
			}
	}



	// On Android the Escape key, which the back button sends, quits the app from the main screen;
	// other screens ignore it.
	if (Application.platform == RuntimePlatform.Android) {
						if (Input.GetKey (KeyCode.Escape)) {

				switch(CurrentScreenNumber)
								{
								case 0:
										//anywhere back button not enable
										Application.Quit();
										break;
								}
				}
		}
	}

	/// <summary>
	/// Shows each main-screen completion indicator when its flag is 1 and hides it otherwise. A
	/// missing key leaves that indicator as it is. It overwrites intPrefsVal_1.
	/// </summary>
	void checkForAllMissionComplition()
	{
		if (Prefs.GetInt("Mission_1_Completion",out intPrefsVal_1)) {
			if(intPrefsVal_1==1)
			{
				Mission_1_Compltion_indicatior.SetActive(true);
			}
			else{
				Mission_1_Compltion_indicatior.SetActive(false);
			}
		}

		if (Prefs.GetInt("Mission_2_Completion",out intPrefsVal_1)) {
			if(intPrefsVal_1==1)
			{
				Mission_2_Compltion_indicatior.SetActive(true);
			}
			else{
				Mission_2_Compltion_indicatior.SetActive(false);
			}
		}

		if (Prefs.GetInt("Mission_3_Completion",out intPrefsVal_1)) {
			if(intPrefsVal_1==1)
			{
				Mission_3_Compltion_indicatior.SetActive(true);
			}
			else{
				Mission_3_Compltion_indicatior.SetActive(false);
			}
		}
	}

	/// <summary>
	/// Does the same as checkForAllMissionComplition, but for the pause-screen indicators.
	/// </summary>
	void checkForAllMissionComplitionAtPauseTime()
	{
		if (Prefs.GetInt("Mission_1_Completion",out intPrefsVal_1)) {
			if(intPrefsVal_1==1)
			{
				Mission_1_P_Compltion_indicatior.SetActive(true);
			}
			else{
				Mission_1_P_Compltion_indicatior.SetActive(false);
			}
		}

		if (Prefs.GetInt("Mission_2_Completion",out intPrefsVal_1)) {
			if(intPrefsVal_1==1)
			{
				Mission_2_P_Compltion_indicatior.SetActive(true);
			}
			else{
				Mission_2_P_Compltion_indicatior.SetActive(false);
			}
		}

		if (Prefs.GetInt("Mission_3_Completion",out intPrefsVal_1)) {
			if(intPrefsVal_1==1)
			{
				Mission_3_P_Compltion_indicatior.SetActive(true);
			}
			else{
				Mission_3_P_Compltion_indicatior.SetActive(false);
			}
		}
	}

	/// <summary>
	/// This raises the multiplier for the current run only when all three flags are 1, once a run.
	/// It writes nothing, so the saved set number is unchanged here.
	/// </summary>
	public void MissionComplitionEffectAtPauseTime()
	{
		// Example: at set 3, a run multiplier of 3 becomes 4 and the text reads 4x. The three
		// reads share intPrefsVal, so each flag is tested right after it is read.
		if (!isMissionComplitionEffectGiven && Prefs.GetInt("Mission_1_Completion",out intPrefsVal) && intPrefsVal==1
		    && Prefs.GetInt("Mission_2_Completion",out intPrefsVal) && intPrefsVal==1
		    && Prefs.GetInt("Mission_3_Completion",out intPrefsVal) && intPrefsVal==1) {
			isMissionComplitionEffectGiven = true;
			PlayerMove_V_2.ScoreMultiplierVariable2x++;
			ScoreMultiplierTextAtPlayArea.text=string.Empty+PlayerMove_V_2.ScoreMultiplierVariable2x+"x";
		}
	}

	/// <summary>
	/// Invoked after a short scaled delay once play is paused or a store overlay opens; turns input
	/// back on.
	/// </summary>
	void EnableGUIafterSomeTime()
	{
		StoreKitEventListener.isGuiEnable = true;
	}

	/// <summary>
	/// Moves between the screen positions and is also the source of the click rays, so raycasts
	/// follow the screen being viewed.
	/// </summary>
	public Camera cam;
	/// <summary>
	/// Name of the last released collider, read by the dispatch and by the back-door check.
	/// </summary>
	private string MouseClickObjectName;
	public TextMesh RunHighScoreAtMainScreen;

	/// <summary>
	/// These fields are static, so PlayerNumber, currentSelectedPlayer and isSoundOn keep their
	/// values across Starts while the app runs. Both character numbers range from 1 to 5.
	/// </summary>
	public static int PlayerNumber=1;
	public static int currentSelectedPlayer=1;
	public static bool isSoundOn=true;

	/// <summary>
	/// Static screen id set by the dispatch; Start resets it to 0.
	/// </summary>
	public static int CurrentScreenNumber;
	/// <summary>
	/// One camera spot per screen; moving the camera is how a screen is shown.
	/// </summary>
	public Transform SecCameraAtGamePlayScreenPosition;
	public Transform SecCameraAtMainScreenPosition;
	public Transform SecCameraAtPauseScreenPosition;
	public Transform SecCameraAtSettingScreenPosition;
	public Transform SecCameraAtMeScreenPosition;
	public Transform SecCameraAtShopScreenPosition;
	public Transform SecCameraAtMissionScreenPosition;
	public Transform SecCameraAtHelpScreenPosition;

	/// <summary>
	/// Starting value for the countdown text. Start sets it to 2 and resume sets it to 3, and
	/// SecoundCountAfterPause counts it down.
	/// </summary>
	public int sceCounter=2;
	public PlayerMove_V_2 playerMoveScript;
	public TapToStart TapToStartScriptObject;
	public GameObject SelectPreviousPlayeButtonGameobject;
	public GameObject SelectNextPlayeButtonGameobject;

	/// <summary>
	/// Character models for 1..5, stored at indices 0..4.
	/// </summary>
	public List<GameObject> PlayerList=new List<GameObject>();
	/// <summary>
	/// Buy buttons for characters 2..5, stored at indices 0..3.
	/// </summary>
	public List<GameObject> PlayerListByeValueButton=new List<GameObject>();
	/// <summary>
	/// Display names indexed by character number minus 1.
	/// </summary>
	public List<string> PlayerNameList=new List<string>();

	public TextMesh PlayerNo;
	public List<Texture> AllPlayerTexturesList=new List<Texture>();
	public Material MainPlayerMaterial;
	public TextMesh isPlayerSelectedText;


	//for seleted player indicator
	public GameObject ObjectOfPlayer_1_4;
	public GameObject ObjectOfPlayer_2;
	public GameObject ObjectOfPlayer_3;
	public GameObject ObjectHeadPhone_1;

	//for gameOver indicator 
	public GameObject GameOverPlayerObjectOfPlayer_1_4;
	public GameObject GameOverPlayerObjectOfPlayer_2;
	public GameObject GameOverPlayerObjectOfPlayer_3;
	public GameObject GameOverPlayerObjectHeadPhone_1;

	public TextMesh TotalCoinAvailableAtMEScreen;

	public TextMesh TotalCoinAvailableAtShopScreen;

	/// <summary>
	/// Untinted arrow colour, captured in Start.
	/// </summary>
	private Color GeneralColor;

	public GameObject PauseButton;

	public GameObject textOfSecondsGameObject;
	public TextMesh textOfSecondsText;

	/// <summary>
	/// Each list needs at least four bars, indexed by upgrade level 0..3.
	/// </summary>
	public List<GameObject> List_Of_CapCopter_Upgradebar=new List<GameObject>();
	public List<GameObject> List_Of_Magnet_Upgradebar=new List<GameObject>();
	public List<GameObject> List_Of_SuperShoes_Upgradebar=new List<GameObject>();
	public List<GameObject> List_Of_SurfBoard_Upgradebar=new List<GameObject>();
	public List<GameObject> List_Of_DoubleRun_Upgradebar=new List<GameObject>();

	/// <summary>
	/// Hidden when its upgrade reaches level 4.
	/// </summary>
	public GameObject BuyButtonOfCapCopter;
	public GameObject BuyButtonOfMagnet;
	public GameObject BuyButtonOfSuperShoes;
	public GameObject BuyButtonOfSurfBoard;
	public GameObject BuyButtonOfDoubleRun;

	public TextMesh buyValueTextOfCapCopter;
	public TextMesh buyValueTextOfMagnet;
	public TextMesh buyValueTextOfSuperShoes;
	public TextMesh buyValueTextOfSurfBoard;
	public TextMesh buyValueTextOfDoubleRun;

	/// <summary>
	/// Tab indicator in the shop, moved between two fixed local positions.
	/// </summary>
	public Transform SelectedTebIndicatorObject;

	public GameObject UpgradeTabObjects;
	public GameObject StoreTabObjects;


	/// <summary>
	/// Resume countdown in real seconds; it rests at 4 between resumes.
	/// </summary>
	private float countdownSeconds = 4;
	/// <summary>
	/// True after the shop was opened from screen 7; Start resets it.
	/// </summary>
	public bool isGameOver;


	public TextMesh Mission_1_Text;
	public TextMesh Mission_2_Text;
	public TextMesh Mission_3_Text;

	public TextMesh Mission_1_P_Text;
	public TextMesh Mission_2_P_Text;
	public TextMesh Mission_3_P_Text;

	/// <summary>
	/// Main-screen completion indicators, refreshed by checkForAllMissionComplition.
	/// </summary>
	public GameObject Mission_1_Compltion_indicatior;
	public GameObject Mission_2_Compltion_indicatior;
	public GameObject Mission_3_Compltion_indicatior;

	/// <summary>
	/// Pause-screen completion indicators, refreshed by checkForAllMissionComplitionAtPauseTime.
	/// </summary>
	public GameObject Mission_1_P_Compltion_indicatior;
	public GameObject Mission_2_P_Compltion_indicatior;
	public GameObject Mission_3_P_Compltion_indicatior;

	/// <summary>
	/// Text for the next reward, on the main screen and the pause screen.
	/// </summary>
	public TextMesh Mission_NextReward_Text;
	public TextMesh Mission_NextReward_P_Text;

	/// <summary>
	/// Multiplier shown during play; updated in Start and by the completion bonus.
	/// </summary>
	public TextMesh ScoreMultiplierTextAtPlayArea;
	public TextMesh MissionSetNumberIndicatorText;

	/// <summary>
	/// Shown once the mission set number passes 30.
	/// </summary>
	public GameObject AllMissionCompletedGameObject;
	public GameObject AllMissionCompletedAtPauseScreenGameObject;

	/// <summary>
	/// True while a store overlay is open; it sends clicks to the overlay handling instead of the
	/// screen dispatch.
	/// </summary>
	public bool isMarcketButtonPressed;

	/// <summary>
	/// Store overlays, hidden in Awake and by the close buttons.
	/// </summary>
	public GameObject screenOfAndroidMarcket;
	public GameObject screenOfiPhoneMarcket;
}
