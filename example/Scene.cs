// The console example's scene: it does the engine's part, building what the engine would load (plain
// boxes, no art), wiring the scripts' references, and running frames for the typed commands.
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the engine's part for the console game: Load builds every object, wires the scripts'
/// public fields, and the public methods then run frames for typed commands. The public fields
/// expose the built objects.
/// </summary>
public class Scene {
	/// <summary>
	/// Lane x positions. LeftLane is the positive one because the runner is turned 180° about y and
	/// faces negative z.
	/// </summary>
	public const float LeftLane = 0.827809f, MiddleLane = -0.02219102f, RightLane = -0.872191f;
	/// <summary>
	/// Maps are indexed 0 to 13. Map 13 gets the train-end trigger, and every other map gets a
	/// random-generation trigger. Ten coins per map sit 10 apart, from local z 95 down to 5.
	/// </summary>
	public const int MapCount = 14, TrainMap = 13, CoinsPerMap = 10;
	/// <summary>
	/// The index sets where each screen stands: screen i is at x = 45.05 + 8.6675·i. Every name the
	/// build looks up must be here, or the dictionary lookup throws.
	/// </summary>
	static readonly string[] ScreenNames = { "GamePlay", "Main", "Pause", "Setting", "Me", "Shop", "GameOver", "Mission", "Help" };
	/// <summary>
	/// Each name becomes an inactive pickup with an ObjectBehaviour. It is listed both in the
	/// special-object manager and in the generator's powers.
	/// </summary>
	static readonly string[] PowerNames = { "Magnet", "SurfBoard", "SuperShoes", "CapCopter", "Power2x" };
	/// <summary>
	/// Kept index for index with UpgradeFields. This list names the shop objects, and the other one
	/// builds the PauseTime_GUI field names, so both need the same length and order.
	/// </summary>
	static readonly string[] UpgradeNames = { "CAPCOPTER", "MAGNET", "SUPERSHOES", "SURFBOARD", "DOUBLERUN" };
	static readonly string[] UpgradeFields = { "CapCopter", "Magnet", "SuperShoes", "SurfBoard", "DoubleRun" };

	public PauseTime_GUI gui;
	public PlayerMove_V_2 player;
	public RandamMapGenerator mapGenerator;
	public SpecialObjectManager specialObjects;
	public PowerManagerScript powers;
	public StarEffectPool effectPool;
	public Camera menuCamera;
	public GameObject mainCamera, highScoreScene;
	public GameOverPlayerAnimation gameOverAnimation;
	public HelpHand helpHand;
	public CallingMapMathodAtTriggerenter trainEnd;
	/// <summary>
	/// Filled only by BuildMaps: 14 maps, 3 trains, 2 trigger coins on map 1, and 140 coins.
	/// </summary>
	public readonly List<GameObject> maps = new List<GameObject>(), trains = new List<GameObject>(), triggerCoins = new List<GameObject>(), coins = new List<GameObject>();
	public GameObject car, crane;
	readonly Dictionary<string, Transform> screens = new Dictionary<string, Transform>();
	readonly Dictionary<string, Transform> cameraAt = new Dictionary<string, Transform>();
	/// <summary>
	/// Every Button collider, in creation order. Tap takes the first one whose name matches and is
	/// active and in view, so shared names such as GoHomeButton resolve to the one on the current
	/// screen.
	/// </summary>
	readonly List<Collider> buttons = new List<Collider>();
	/// <summary>
	/// Every TextMesh made through Text or LabelledButton, which Show walks in creation order.
	/// </summary>
	readonly List<TextMesh> texts = new List<TextMesh>();
	/// <summary>
	/// Read by Button when each button is made, so Build sets it before anything else.
	/// </summary>
	AudioClip click;

	/// <summary>Unloads what was there, keeps the saved settings at that path, builds the scene and runs
	/// its first frame.</summary>
	public static Scene Load(string prefsPath) {
		// The engine is cleared before the prefs path is set and the new objects are built, so
		// nothing from an earlier Load is left.
		Engine.Clear();
		PlayerPrefs.FilePath = prefsPath;
		Application.platform = RuntimePlatform.Android;
		Scene scene = new Scene();
		scene.Build();
		// One frame runs before the scene is returned, so the first typed command meets a scene
		// that has already had a frame.
		Engine.Frame();
		return scene;
	}

	public void Wait(float seconds) {
		// The frame count is Math.Round of seconds over the frame time, with even rounding: 2.5
		// frame times run 2 frames and 3.5 run 4. Zero or negative runs none, and a quit request
		// stops the loop early.
		for (int i = 0; i < Math.Round(seconds / Engine.FrameTime) && !Application.quitRequested; i++) Engine.Frame();
	}

	/// <summary>Presses and releases the pointer over the active collider of that name that the menu
	/// camera sees.</summary>
	public void Tap(string name) {
		foreach (Collider c in buttons) {
			// Several screens reuse a name, such as GoHomeButton, SettingButton or BackButton, so
			// matches under inactive parents are skipped.
			if (c.name != name || !c.gameObject.activeInHierarchy) continue;
			Vector3 point = menuCamera.WorldToScreenPoint(c.transform.position);
			// The screen point's z is the depth in front of the menu camera. It must lie in (0,
			// far clip], and x and y must be on the screen, so buttons on screens beside the
			// current one are skipped.
			if (point.z <= 0 || point.z > menuCamera.farClipPlane || point.x < 0 || point.x > Screen.width || point.y < 0 || point.y > Screen.height) continue;
			Input.mousePosition = new Vector3(point.x, point.y, 0);
			// Pressed for one frame, then released for one more: a tap always costs two frames.
			Input.PressMouse();
			Engine.Frame();
			Input.ReleaseMouse();
			Engine.Frame();
			return;
		}
		// Reached only when no button qualified, and no frame runs.
		Console.WriteLine("no " + name + " on the screen");
	}

	/// <summary>Presses at the middle of the screen, moves the pointer 40 px that way, and releases it
	/// after the runner has read the gesture (0.1 s after the press).</summary>
	public void Swipe(string direction) {
		Vector3 start = new Vector3(Screen.width / 2, Screen.height / 2, 0);
		// Any word other than the four directions gives a zero move.
		Vector3 move = direction == "left" ? new Vector3(-40, 0, 0) : direction == "right" ? new Vector3(40, 0, 0)
			: direction == "up" ? new Vector3(0, 40, 0) : direction == "down" ? new Vector3(0, -40, 0) : Vector3.zero;
		if (move.magnitude == 0) {
			Console.WriteLine("swipe left|right|up|down");
			return;
		}
		Input.mousePosition = start;
		Input.PressMouse();
		// The press frame comes first, at the centre. The pointer then moves 40 px and stays there
		// for 0.12 s of frames, past the 0.1 s the runner waits for, before the release frame.
		Engine.Frame();
		Input.mousePosition = start + move;
		Wait(0.12f);
		Input.ReleaseMouse();
		Engine.Frame();
	}

	/// <summary>The Android back key, held for one frame.</summary>
	public void Back() {
		// The Escape key stands for the Android back key, as Load sets the platform to Android.
		Input.PressKey(KeyCode.Escape);
		Engine.Frame();
	}

	public void Show() {
		Console.WriteLine("screen " + PauseTime_GUI.CurrentScreenNumber);
		foreach (TextMesh t in texts) {
			// Inactive texts and empty texts are left out, so the hidden "done" markers only
			// appear once something activates them.
			if (t.gameObject.activeInHierarchy && t.text != string.Empty) Console.WriteLine("  " + t.name + ": " + t.text);
		}
	}

	/// <summary>
	/// The parent is set before the local position, so the position is relative to that parent, or
	/// to the world when the parent is null.
	/// </summary>
	static GameObject Make(string name, Transform parent, Vector3 localPosition) {
		GameObject o = new GameObject(name);
		o.transform.parent = parent;
		o.transform.localPosition = localPosition;
		return o;
	}

	/// <summary>
	/// A box collider plus a renderer. The collider is solid unless trigger is passed.
	/// </summary>
	static GameObject Solid(string name, Transform parent, Vector3 localPosition, Vector3 size, bool trigger = false) {
		GameObject o = Make(name, parent, localPosition);
		BoxCollider box = o.AddComponent<BoxCollider>();
		box.size = size;
		box.isTrigger = trigger;
		o.AddComponent<Renderer>();
		return o;
	}

	/// <summary>
	/// A visible object with no collider. Passing active false builds it hidden.
	/// </summary>
	static GameObject Shown(string name, Transform parent, Vector3 localPosition, bool active = true) {
		GameObject o = Make(name, parent, localPosition);
		o.AddComponent<Renderer>();
		o.SetActive(active);
		return o;
	}

	/// <summary>
	/// Registered in texts so Show can print it.
	/// </summary>
	TextMesh Text(string name, Transform parent, float x, float y, string text = "") {
		TextMesh mesh = Make(name, parent, new Vector3(x, y, 0)).AddComponent<TextMesh>();
		mesh.text = text;
		texts.Add(mesh);
		return mesh;
	}

	/// <summary>A button: a collider the pointer can hit, darkening and clicking under it.</summary>
	GameObject Button(string name, Transform parent, float x, float y, float z = 0) {
		// Needs menuCamera and click already set, so every Button call must come after Build has
		// made both. Every button is a 1.2 × 0.5 × 0.1 box.
		GameObject o = Solid(name, parent, new Vector3(x, y, z), new Vector3(1.2f, 0.5f, 0.1f));
		OnMouseGui mouse = o.AddComponent<OnMouseGui>();
		mouse.ClickSound = click;
		mouse.AudioPlaceCam = menuCamera.transform;
		buttons.Add(o.GetComponent<BoxCollider>());
		return o;
	}

	TextMesh LabelledButton(string name, Transform parent, float x, float y, string text, float z = 0) {
		// The label sits on the button object itself, so Show prints it under the button's name.
		TextMesh mesh = Button(name, parent, x, y, z).AddComponent<TextMesh>();
		mesh.text = text;
		texts.Add(mesh);
		return mesh;
	}

	/// <summary>
	/// Hides the text and hands back its GameObject, for fields that take objects rather than
	/// TextMesh.
	/// </summary>
	static GameObject Hidden(TextMesh text) {
		text.gameObject.SetActive(false);
		return text.gameObject;
	}

	static AnimationClip Clip(string name) { return new AnimationClip { name = name }; }
	static AudioClip Sound(string name) { return new AudioClip { name = name }; }

	static AnimationCurve Curve(float from, float to, float seconds) {
		// Two keys, then PingPong. For example, Curve(0, 0.3, 1) rises from 0 to 0.3 over the
		// first second, falls back to 0 by second 2, and so on.
		return new AnimationCurve(new Keyframe(0, from), new Keyframe(seconds, to)) { postWrapMode = WrapMode.PingPong };
	}

	/// <summary>
	/// The order matters. The runner, menuCamera and gui must exist before BuildScreens, which sets
	/// their fields and makes buttons. powers and mapGenerator must exist before BuildMaps. The
	/// PauseButton and shop-coin text that BuildScreens makes are then copied onto the player.
	/// </summary>
	void Build() {
		click = Sound("click");

		// The runner faces negative z, where the maps are laid out.
		GameObject runner = Make("playerPosition", null, new Vector3(-0.09966487f, 0.03100211f, 72.25043f));
		runner.transform.eulerAngles = new Vector3(0, 180, 0);
		CharacterController controller = runner.AddComponent<CharacterController>();
		controller.center = new Vector3(0, 0.2f, 0);
		controller.height = 0.45f;
		runner.AddComponent<Animation>();
		Material runnerMaterial = new Material { name = "runner" };
		runner.AddComponent<Renderer>().material = runnerMaterial;
		AudioSource foot = runner.AddComponent<AudioSource>();
		player = runner.AddComponent<PlayerMove_V_2>();
		// Left disabled at build, and nothing in this file enables it.
		player.enabled = false;
		// A kinematic trigger cube on the runner carries the coin detection, and BuildScreens
		// later gives it its counter text.
		GameObject cube = Solid("MymanCube", runner.transform, Vector3.zero, new Vector3(0.3f, 0.4f, 0.3f), true);
		cube.GetComponent<BoxCollider>().center = new Vector3(0, 0.2f, 0);
		cube.AddComponent<Rigidbody>().isKinematic = true;
		CoinTriggerDetectionWithPlayer coinTrigger = cube.AddComponent<CoinTriggerDetectionWithPlayer>();

		// The bull sits at z 76, behind the runner at 72.25, because the runner moves toward
		// negative z.
		GameObject bull = Shown("Bull", null, new Vector3(MiddleLane, 0.03f, 76));
		bull.AddComponent<Animation>();
		BullBehaviours bullScript = bull.AddComponent<BullBehaviours>();
		bullScript.runAnimation = Clip("bull_run");

		Shown("PlayerShadow", null, new Vector3(MiddleLane, 0.01f, 72.24f)).AddComponent<PlayerShadowBehaviour>().Player = runner.transform;

		// The main camera sits 1.2 up and at z 73.65, behind the runner, and sees 40 units ahead.
		mainCamera = Make("MainCamera", null, new Vector3(0, 1.2f, 73.65f));
		Camera mainView = mainCamera.AddComponent<Camera>();
		mainView.farClipPlane = 40;
		CameraSystem follow = mainCamera.AddComponent<CameraSystem>();
		follow.myPlayer = runner.transform;
		follow.myTrasfrom = mainCamera.transform;
		mainCamera.AddComponent<CameraLookAtPlayer>().playerPosition = runner.transform;

		// The menu camera looks along z at one screen at a time; the screens stand side by side.
		for (int i = 0; i < ScreenNames.Length; i++) {
			// For example, Main (index 1) is at x 53.7175, and Help (index 8) at 114.39. Each
			// camera spot is at z 50 and its screen at 55.6, so 5.6 away, inside the menu camera's
			// far clip of 7.
			float x = 45.05f + 8.6675f * i;
			cameraAt[ScreenNames[i]] = Make("CameraAt" + ScreenNames[i], null, new Vector3(x, 0, 50)).transform;
			screens[ScreenNames[i]] = Make("Screen" + ScreenNames[i], null, new Vector3(x, 0, 55.6f)).transform;
		}
		// The menu camera starts at Main's camera spot.
		GameObject menu = Make("MenuCamera", null, cameraAt["Main"].position);
		menuCamera = menu.AddComponent<Camera>();
		menuCamera.farClipPlane = 7;
		menuCamera.depth = 1;

		gui = new GameObject("GUI").AddComponent<PauseTime_GUI>();
		TapToStart tapToStart = new GameObject("TapToStart").AddComponent<TapToStart>();

		BuildScreens(coinTrigger);

		// The figure stands near the GameOver screen (index 6, x 97.055), between its camera spot
		// at z 50 and the screen at 55.6.
		GameObject figure = Shown("GameOverPlayer", null, new Vector3(97.70227f, -0.5695245f, 54.0701f));
		Animation figureAnimation = figure.AddComponent<Animation>();
		gameOverAnimation = figure.AddComponent<GameOverPlayerAnimation>();
		gameOverAnimation.enabled = false;
		gameOverAnimation.MyAnimation = figureAnimation;
		gameOverAnimation.Anim_1 = Clip("dance_1");
		gameOverAnimation.Anim_2 = Clip("dance_2");
		gameOverAnimation.Anim_3 = Clip("dance_3");
		gameOverAnimation.Anim_4 = Clip("dance_4");
		gameOverAnimation.Anim_5 = Clip("dance_5");
		gameOverAnimation.Anim_6 = Clip("dance_6");

		highScoreScene = Make("HighScoreScene", null, new Vector3(99.89068f, 2.733527f, 34.65358f));
		AfterHighScoreScript afterHighScore = highScoreScene.AddComponent<AfterHighScoreScript>();
		afterHighScore.PlayerAniMationScript = gameOverAnimation;
		afterHighScore.PlayerAtGameOverScreen = figure.transform;
		afterHighScore.playerScript = player;
		TextMesh highScoreText = Text("NewHighScore", highScoreScene.transform, 0, 0);
		// Hidden after its text is added, so Show skips the high-score text until something
		// activates the scene.
		highScoreScene.SetActive(false);

		// Costumes on the runner and on the game-over figure.
		foreach (Transform owner in new[] { runner.transform, figure.transform }) {
			// The runner's costumes fill fields without a prefix, and the figure's fill the
			// GameOverPlayer-prefixed ones. GetField returns null for a missing name, so renaming
			// a PauseTime_GUI field fails here at run time, not at compile time.
			string prefix = owner == runner.transform ? "" : "GameOverPlayer";
			typeof(PauseTime_GUI).GetField(prefix + "ObjectOfPlayer_1_4").SetValue(gui, Shown("Costume_1_4", owner, Vector3.zero));
			typeof(PauseTime_GUI).GetField(prefix + "ObjectOfPlayer_2").SetValue(gui, Shown("Costume_2", owner, Vector3.zero));
			typeof(PauseTime_GUI).GetField(prefix + "ObjectOfPlayer_3").SetValue(gui, Shown("Costume_3", owner, Vector3.zero));
			typeof(PauseTime_GUI).GetField(prefix + "ObjectHeadPhone_1").SetValue(gui, Shown("HeadPhone", owner, Vector3.zero));
		}

		GameObject pool = new GameObject("EffectPool");
		effectPool = pool.AddComponent<StarEffectPool>();
		effectPool.playerPosition = runner.transform;
		// Five inactive stars make up the pool.
		for (int i = 0; i < 5; i++) effectPool.StarEffectList.Add(Shown("Star", pool.transform, Vector3.zero, false));

		powers = new GameObject("PowerManager").AddComponent<PowerManagerScript>();
		specialObjects = new GameObject("SpecialObjectManager").AddComponent<SpecialObjectManager>();
		specialObjects.PlayerPosition = runner.transform;
		specialObjects.powerManagerScriptAccessObject = powers;
		List<GameObject> allPowers = new List<GameObject>();
		foreach (string name in PowerNames) {
			GameObject pickup = Shown(name, null, new Vector3(MiddleLane, 0.3f, 0), false);
			ObjectBehaviour behaviour = pickup.AddComponent<ObjectBehaviour>();
			behaviour.PlayerPosition = runner.transform;
			behaviour._specialObjectsManagerScriptObject = specialObjects;
			specialObjects.SpecialPowerObjects.Add(pickup);
			allPowers.Add(pickup);
		}
		// The key is added after the five powers, so it is sixth in allPowers.
		GameObject key = Shown("Key", null, new Vector3(MiddleLane, 0.3f, 0), false);
		ObjectBehaviour_Key keyBehaviour = key.AddComponent<ObjectBehaviour_Key>();
		keyBehaviour.PlayerPosition = runner.transform;
		keyBehaviour._specialObjectsManagerScriptObject = specialObjects;
		specialObjects.KeyObject = key;
		allPowers.Add(key);

		mapGenerator = new GameObject("MapGenerator").AddComponent<RandamMapGenerator>();
		// The final order is gui, mapGenerator, 140 coin scripts, the car script, powers,
		// specialObjects, trainEnd: 146 entries. trainEnd exists only after BuildMaps, so it is
		// added afterward.
		List<MonoBehaviour> allScripts = new List<MonoBehaviour> { gui, mapGenerator };
		BuildMaps(runner, foot, allScripts, allPowers);
		allScripts.Add(powers);
		allScripts.Add(specialObjects);
		allScripts.Add(trainEnd);
		mapGenerator.myCurrentMapListNumbers.AddRange(new[] { 0, 0, 0 });
		// The array is taken after BuildMaps has added map 1's and map 5's 2x pickups, giving 8
		// entries: five powers, the key and those two.
		mapGenerator.allPowers = allPowers.ToArray();
		mapGenerator.allScripts = allScripts.ToArray();
		mapGenerator.mainPlayerScript = player;
		mapGenerator.pauseTimeScript = gui;

		tapToStart.cam = menuCamera;
		tapToStart.SecCameraAtGamePlayScreenPosition = cameraAt["GamePlay"];
		tapToStart.playerMoveScript = player;

		gui.cam = menuCamera;
		gui.PlayeFootAudioSource = foot;
		gui.playerMoveScript = player;
		gui.TapToStartScriptObject = tapToStart;
		gui.MainPlayerMaterial = runnerMaterial;
		gui.SecCameraAtGamePlayScreenPosition = cameraAt["GamePlay"];
		gui.SecCameraAtMainScreenPosition = cameraAt["Main"];
		gui.SecCameraAtPauseScreenPosition = cameraAt["Pause"];
		gui.SecCameraAtSettingScreenPosition = cameraAt["Setting"];
		gui.SecCameraAtMeScreenPosition = cameraAt["Me"];
		gui.SecCameraAtShopScreenPosition = cameraAt["Shop"];
		gui.SecCameraAtMissionScreenPosition = cameraAt["Mission"];
		gui.SecCameraAtHelpScreenPosition = cameraAt["Help"];

		// Copies the button BuildScreens stored on gui, so this line must stay after BuildScreens.
		player.PauseButton = gui.PauseButton;
		player.GameOverPlayerPosition = figure.transform;
		player.PlayerAniMationScript = gameOverAnimation;
		player.HighScoreTextAtHiScoreScreen = highScoreText;
		player.highScoreScene = highScoreScene;
		player.highScoreSceneScript = afterHighScore;
		player.pauseObj = gui;
		player.PlayeFootAudioSource = foot;
		player.highScoreClip = Sound("high_score");
		player.Slid_Sweep = Sound("slide");
		player.JumpClip = Sound("jump");
		player.CoinAudio = Sound("coin");
		player.bull = bull.GetComponent<Animation>();
		player.BBScript = bullScript;
		player.BullRunningAnimationScript = bullScript;
		player.BullKill = Clip("bull_kill");
		player.BullKill_1 = Clip("bull_kill_1");
		player.bullObj = bull.transform;
		foreach (string clip in new[] { "runAnimation", "runBackAnimation", "runWithSuperShose", "jumpAnimation", "jumpAnimation_2", "jumpAnimation_3", "slideLeftAnimation", "slideRightAnimation", "flyAnimation", "surfAnimation", "sweepAnimation", "sweepAnimation_2", "DieAnimation" }) {
			// Each field gets a clip named after the field itself. A missing field name makes
			// GetField return null and this line throw.
			typeof(PlayerMove_V_2).GetField(clip).SetValue(player, Clip(clip));
		}
		player.cam = mainCamera;
		player.SecondaryCam = menu;
		player.SecCameraAtGameOverScreenPosition = cameraAt["GameOver"];
		// The player and the shop screen share the same TextMesh.
		player.TotalCoinTextAtShopScreen = gui.TotalCoinAvailableAtShopScreen;
	}

	void BuildScreens(CoinTriggerDetectionWithPlayer coinTrigger) {
		Transform play = screens["GamePlay"];
		gui.PauseButton = Button("PauseButton", play, 3.8f, 2.4f);
		player.ScoreCounterText = Text("Score", play, -3, 2.4f, "0");
		Text("CoinTextText", play, -3, 1.9f, "0");
		// The trigger cube's counter text lives on the play screen.
		coinTrigger.CoinCounterText = Text("TriggerCoins", play, -3, 1.4f);
		gui.ScoreMultiplierTextAtPlayArea = Text("Multiplier", play, 0, 2.4f);
		gui.textOfSecondsText = Text("Countdown", play, 0, 0.5f);
		gui.textOfSecondsGameObject = gui.textOfSecondsText.gameObject;
		// The countdown text starts hidden.
		gui.textOfSecondsGameObject.SetActive(false);

		Transform main = screens["Main"];
		LabelledButton("TapToStartText", main, 0, 0, "Tap to start");
		Button("SettingButton", main, 3.5f, 2.2f);
		Button("MeButton", main, -2.5f, -1.8f);
		Button("ShopButton", main, 0, -1.8f);
		Button("MissionButton", main, 2.5f, -1.8f);
		gui.BackDoorButton = Button("BackDoorButton", main, -3.5f, 2.2f);
		gui.RunHighScoreAtMainScreen = Text("RunHighScore", main, 0, 2.2f);
		FingerMoveAtFirstScene finger = Shown("Finger", main, new Vector3(1.5f, -0.8f, 0)).AddComponent<FingerMoveAtFirstScene>();
		finger.UpDownLeftRight = Curve(0, 0.3f, 1);
		finger.directionCount = 3;
		// An empty pivot below Main's buttons.
		gui.ProgerssBarPivot = Make("ProgressBarPivot", main, new Vector3(0, -2.6f, 0)).transform;

		// The store logos and their pop-ups go with the menu camera, so they are there on every screen.
		Transform camera = menuCamera.transform;
		// These are children of the menu camera at local z 5.6, the same depth as every screen, so
		// Tap finds them wherever the camera stands.
		Button("FreeAndroidLogo", camera, -3.8f, -2.4f, 5.6f);
		Button("FreeiPhoneLogo", camera, -2.4f, -2.4f, 5.6f);
		// The pop-ups sit at local z 4, nearer the camera than the screens.
		gui.screenOfAndroidMarcket = Make("AndroidMarket", camera, new Vector3(0, 0, 4));
		Button("LinkofAndroid", gui.screenOfAndroidMarcket.transform, -1, 1);
		Button("CloseButton_AndroidMarcket", gui.screenOfAndroidMarcket.transform, 1, 1);
		gui.screenOfiPhoneMarcket = Make("IphoneMarket", camera, new Vector3(0, 0, 4));
		Button("LinkofIphone", gui.screenOfiPhoneMarcket.transform, -1, 1);
		Button("CloseButton_iphoneMarcket", gui.screenOfiPhoneMarcket.transform, 1, 1);

		Transform pause = screens["Pause"];
		Button("ResumeButton", pause, 0, 0.8f);
		Button("GoHomeButton", pause, 0, -0.2f);
		Button("SettingButton", pause, 0, -1.2f);
		gui.Mission_1_P_Text = Text("Mission1", pause, -2.5f, 2.4f);
		gui.Mission_2_P_Text = Text("Mission2", pause, -2.5f, 1.9f);
		gui.Mission_3_P_Text = Text("Mission3", pause, -2.5f, 1.4f);
		gui.Mission_1_P_Compltion_indicatior = Hidden(Text("Mission1Done", pause, -4.2f, 2.4f, "done"));
		gui.Mission_2_P_Compltion_indicatior = Hidden(Text("Mission2Done", pause, -4.2f, 1.9f, "done"));
		gui.Mission_3_P_Compltion_indicatior = Hidden(Text("Mission3Done", pause, -4.2f, 1.4f, "done"));
		gui.Mission_NextReward_P_Text = Text("NextReward", pause, 2.5f, 2.4f);
		gui.AllMissionCompletedAtPauseScreenGameObject = Hidden(Text("AllMissionsDone", pause, 2.5f, 1.9f, "all done"));

		Transform setting = screens["Setting"];
		// The on and off buttons share one spot. Tap picks by name, so either can be tapped while
		// both are active.
		gui.SoundOnButtonTextureGameobject = Button("Sound_OnButtion", setting, -1.5f, 0);
		gui.SoundOffButtonTextureGameobject = Button("Sound_OffButtion", setting, -1.5f, 0);
		gui.SoundStateText = Text("SoundState", setting, 1.5f, 0, "Sound On");
		Button("Help_Buttion", setting, 0, -1.2f);
		gui.backButtonAtSettingScreen = Button("BackButton", setting, -3.5f, 2.2f);
		// Setting's back button starts hidden.
		gui.backButtonAtSettingScreen.SetActive(false);
		Button("GoHomeButton", setting, 3.5f, 2.2f);

		Transform me = screens["Me"];
		// Indexed by character number minus 2: character 2 costs 60000 and character 5 costs
		// 999999. Character 1 gets no buy button.
		int[] prices = { 60000, 280000, 760000, 999999 };
		for (int i = 1; i <= 5; i++) {
			gui.PlayerList.Add(Shown("Character_" + i, me, new Vector3(0, 0.8f, 0), false));
			gui.PlayerNameList.Add("Runner " + i);
			gui.AllPlayerTexturesList.Add(new Texture { name = "skin_" + i });
			if (i > 1) {
				// Over the select button, nearer the menu camera: it takes the taps there until bought.
				gui.PlayerListByeValueButton.Add(LabelledButton("BuyPlayer_" + i, me, 0, -0.6f, "" + prices[i - 2], -0.2f).gameObject);
			}
		}
		// All four buy buttons start hidden, leaving the select button reachable.
		foreach (GameObject buy in gui.PlayerListByeValueButton) buy.SetActive(false);
		gui.SelectPreviousPlayeButtonGameobject = Button("PlayerPreviousButton", me, -3, 0.8f);
		gui.SelectNextPlayeButtonGameobject = Button("PlayerNextButton", me, 3, 0.8f);
		gui.PlayerNo = Text("PlayerName", me, 0, 2.2f);
		gui.isPlayerSelectedText = LabelledButton("SelectPlayer", me, 0, -0.6f, "select");
		gui.TotalCoinAvailableAtMEScreen = Text("MeCoins", me, 3, 2.2f);
		Button("GoHomeButton", me, -3.5f, 2.2f);
		// Has no parent, so it stands at the world origin. It starts active, and Show lists it
		// whenever it is.
		gui.notEnoughCoinsTextIndicator = Text("NotEnoughCoins", null, 0, 0, "Not enough coins").gameObject;

		Transform shop = screens["Shop"];
		Button("GoHomeButton", shop, -3.5f, 2.2f);
		Button("_PowerUpsButton", shop, -1, 1.6f);
		Button("_StoreButton", shop, 1, 1.6f);
		gui.SelectedTebIndicatorObject = Shown("TabIndicator", shop, new Vector3(0, 1.9f, 0)).transform;
		gui.TotalCoinAvailableAtShopScreen = Text("ShopCoins", shop, 3, 2.2f);
		gui.UpgradeTabObjects = Make("UpgradeTab", shop, Vector3.zero);
		for (int row = 0; row < UpgradeNames.Length; row++) {
			// Rows sit 0.6 apart: row 0 at y 0.9, row 4 at -1.5.
			float y = 0.9f - 0.6f * row;
			Transform tab = gui.UpgradeTabObjects.transform;
			GameObject buy = Button("Buy_" + UpgradeNames[row], tab, 3, y);
			// The price text is a child of its buy button, centred on it.
			TextMesh price = Text("Price_" + UpgradeNames[row], buy.transform, 0, 0);
			List<GameObject> bars = new List<GameObject>();
			// Four hidden bars per row, at x -1.5, -0.9, -0.3 and 0.3.
			for (int i = 0; i < 4; i++) bars.Add(Hidden(Text("Bar_" + UpgradeNames[row], tab, -1.5f + 0.6f * i, y, "lit")));
			// For row 0 these resolve to BuyButtonOfCapCopter, buyValueTextOfCapCopter and
			// List_Of_CapCopter_Upgradebar.
			typeof(PauseTime_GUI).GetField("BuyButtonOf" + UpgradeFields[row]).SetValue(gui, buy);
			typeof(PauseTime_GUI).GetField("buyValueTextOf" + UpgradeFields[row]).SetValue(gui, price);
			typeof(PauseTime_GUI).GetField("List_Of_" + UpgradeFields[row] + "_Upgradebar").SetValue(gui, bars);
		}
		// The upgrade tab starts hidden, while the store tab stays active.
		gui.UpgradeTabObjects.SetActive(false);
		gui.StoreTabObjects = Make("StoreTab", shop, Vector3.zero);
		// Made with Shown, not Button, so it has no collider and Tap cannot reach it.
		gui.byeIaddButton = Shown("RemoveAds", gui.StoreTabObjects.transform, new Vector3(0, 0, 0));
		gui.ByeIaddStatusText = Text("RemoveAdsStatus", gui.StoreTabObjects.transform, 0, -0.6f, "Remove ads");

		Transform mission = screens["Mission"];
		// These names repeat the Pause screen's, so Show prints both sets under the same names
		// when both are active.
		gui.Mission_1_Text = Text("Mission1", mission, -1, 1.6f);
		gui.Mission_2_Text = Text("Mission2", mission, -1, 1.0f);
		gui.Mission_3_Text = Text("Mission3", mission, -1, 0.4f);
		gui.Mission_1_Compltion_indicatior = Hidden(Text("Mission1Done", mission, -4, 1.6f, "done"));
		gui.Mission_2_Compltion_indicatior = Hidden(Text("Mission2Done", mission, -4, 1.0f, "done"));
		gui.Mission_3_Compltion_indicatior = Hidden(Text("Mission3Done", mission, -4, 0.4f, "done"));
		gui.Mission_NextReward_Text = Text("NextReward", mission, 2.5f, 2.2f);
		gui.MissionSetNumberIndicatorText = Text("MissionSet", mission, 0, 2.2f);
		gui.AllMissionCompletedGameObject = Hidden(Text("AllMissionsDone", mission, 2.5f, -1, "all done"));
		Button("GoHomeButton", mission, -3.5f, 2.2f);

		Transform over = screens["GameOver"];
		player.RunScoreText = Text("RunScore", over, 0, 1.8f);
		player.CoinScoreText = Text("RunCoins", over, 0, 1.3f);
		player.BegScoreText = Text("CoinBags", over, 0, 0.8f);
		player.TotalCoinText = Text("TotalCoins", over, 0, 0.3f);
		Button("GoShopButton", over, -2.5f, -1.5f);
		Button("GoHomeButton", over, 0, -1.5f);
		Button("ReplayButton", over, 2.5f, -1.5f);
		Button("MyPaswrdButton", over, 3.5f, 2.2f);

		Transform help = screens["Help"];
		Button("BackButton", help, -3.5f, 2.2f);
		helpHand = Shown("HelpHand", help, new Vector3(1, -1, 0)).AddComponent<HelpHand>();
		helpHand._curve = Curve(-0.5f, 0.5f, 1);
	}

	/// <summary>Fourteen segments, 100 long from their position toward positive z, each ending in a
	/// trigger at its position. The middle lane holds the coins; the left lane a bar to jump over and
	/// one to sweep under; the right lane a block to crash into.</summary>
	void BuildMaps(GameObject runner, AudioSource foot, List<MonoBehaviour> allScripts, List<GameObject> allPowers) {
		for (int i = 0; i < MapCount; i++) {
			// Map i rests at x -300, z -100·i: map 0 at z 0, map 13 at z -1300.
			Vector3 resting = new Vector3(-300, 0, -100 * i);
			mapGenerator.mapsIdealPosition[i] = resting;
			GameObject map = Make("Map_" + i, null, resting);
			maps.Add(map);
			mapGenerator.myListOfMaps.Add(map);
			Transform t = map.transform;
			// The floor's centre is at local z 50 and it is 100 long, so it covers local z 0 to
			// 100.
			Solid("Floor", t, new Vector3(0, -0.5f, 50), new Vector3(3, 1, 100));
			// The generator's fields are numbered from 1: map 0 fills Coin_List_map1 and
			// Coin_List_Positions_map1.
			List<GameObject> mapCoins = (List<GameObject>)typeof(RandamMapGenerator).GetField("Coin_List_map" + (i + 1)).GetValue(mapGenerator);
			List<Vector3> positions = (List<Vector3>)typeof(RandamMapGenerator).GetField("Coin_List_Positions_map" + (i + 1)).GetValue(mapGenerator);
			for (int k = 0; k < CoinsPerMap; k++) {
				GameObject coin = Shown("Coin", t, new Vector3(MiddleLane, 0.3f, 95 - 10 * k));
				allScripts.Add(coin.AddComponent<CoinBehaviour_FakeCollider>());
				mapCoins.Add(coin);
				// One position is added per coin, so the two lists keep the same length and index.
				positions.Add(Vector3.zero);
				coins.Add(coin);
			}
			Solid("JumpBar", t, new Vector3(LeftLane, 0.15f, 60), new Vector3(0.6f, 0.3f, 0.3f));
			Solid("SweepBar", t, new Vector3(LeftLane, 0.85f, 30), new Vector3(0.6f, 1.3f, 0.3f));
			GameObject block = Solid("Block", t, new Vector3(RightLane, 1, 50), new Vector3(0.6f, 2, 1));
			// Only map 0's block gets a Rigidbody and ColliderManager, and only map 0 gets the
			// crane hook.
			if (i == 0) {
				block.AddComponent<Rigidbody>();
				block.AddComponent<ColliderManager>();
				crane = Shown("CraneHook", t, new Vector3(2.2f, 3, 50));
				crane.AddComponent<CraneHookMovements>().HangingCurve = Curve(-15, 15, 2);
			}
			// 2x pickups appear on maps 1 and 5 only. Map 1 holds the one the power manager calls
			// Power2xMultiplierObject, plus two trigger coins at z 40 and 30.
			if (i == 1 || i == 5) {
				GameObject pickup = Shown(i == 1 ? "Power2xPickup" : "Power2xPickupCopy", t, new Vector3(MiddleLane, 0.3f, 50));
				allPowers.Add(pickup);
				if (i == 1) {
					FakeCollider2xMultiplierPower power = pickup.AddComponent<FakeCollider2xMultiplierPower>();
					power.playerPosition = runner.transform;
					power.powerManagerScriptAccessObject = powers;
					powers.Power2xMultiplierObject = pickup;
					triggerCoins.Add(Solid("Coin_Cube", t, new Vector3(MiddleLane, 0.3f, 40), new Vector3(0.4f, 0.4f, 0.4f), true));
					triggerCoins.Add(Solid("Coin_Cube", t, new Vector3(MiddleLane, 0.3f, 30), new Vector3(0.4f, 0.4f, 0.4f), true));
				}
				else {
					FakeCollider2xMultiplierPowerCopy power = pickup.AddComponent<FakeCollider2xMultiplierPowerCopy>();
					power.playerPosition = runner.transform;
					power.powerManagerScriptAccessObject = powers;
					powers.Power2xMultiplierObjectCOPY = pickup;
				}
			}
			// Map 10 alone gets the car, and its script joins allScripts.
			if (i == 10) {
				car = Solid("Car", t, new Vector3(RightLane, 0.5f, 80), new Vector3(0.6f, 1, 1.5f));
				car.AddComponent<Rigidbody>();
				allScripts.Add(car.AddComponent<CarBehaviour>());
			}
			// The 3 × 2 × 1 trigger is centred at local z 0.5, so it covers z 0 to 1 at the map's
			// own position.
			GameObject end = Solid(i == TrainMap ? "Cube_TrainEnd" : "MapEnd", t, new Vector3(0, 1, 0.5f), new Vector3(3, 2, 1), true);
			if (i == TrainMap) {
				trainEnd = end.AddComponent<CallingMapMathodAtTriggerenter>();
				trainEnd.myMapID = i;
				for (int k = 0; k < 3; k++) {
					// The trains are world objects at x 2.6 and z 40, -60 and -160, each 20 long.
					// Each adds one start position so the two lists stay paired.
					GameObject train = Solid("Train", null, new Vector3(2.6f, 1, 40 - 100 * k), new Vector3(1, 2, 20));
					trains.Add(train);
					trainEnd.myListOfTrains.Add(train.transform);
					trainEnd.StartPositionOfTrains.Add(Vector3.zero);
				}
			}
			else {
				// Each of the 13 other maps gets its own ID and the runner's foot AudioSource.
				CallingMapGenerationFunctionRandom next = end.AddComponent<CallingMapGenerationFunctionRandom>();
				next.myMapID = i;
				next.PlayeFootAudioSource = foot;
			}
		}
	}
}
