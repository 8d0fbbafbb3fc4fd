/*
 * Controls a three-lane runner. StartGame resets per-run state and animation settings, Update
 * reads taps and detects death, FixedUpdate steps lane slides, and LateUpdate applies gravity,
 * moves the CharacterController and picks the animation for _characterState. GestureInputCoroutine
 * sorts swipes into lane changes, sweeps or jumps, and keeps per-lane tallies in static fields. A
 * self-rescheduling Invoke adds score while the player runs. Once isDiedable is set, losing run
 * speed triggers WaitForDieAnimationComplete, which updates stored totals, missions and records
 * through Prefs and hands off to the results or high-score screen.
 */
using UnityEngine;
using System.Collections;

public class PlayerMove_V_2 : MonoBehaviour {
	
	
	/// <summary>
	/// Static, so other classes read and write these. StartGame puts speed back to 5 and jumpSpeed
	/// to 5.05 each run, and Update puts gravity back to 17 on the ground unless the fly power is
	/// on.
	/// </summary>
	public static float speed = 5f;
	public static float jumpSpeed = 5.05f;
	public static float gravity = 17f;
	public static int speedCasted = 5;
	public static Vector3 moveDirection = Vector3.zero;
	
	/// <summary>
	/// isDiedable stays false until WaitForDiableTrueCoroutine runs two seconds after enable or
	/// StartGame. A player starting from rest has z-velocity 0, which the death test in Update
	/// would otherwise treat as stopped. isDead lets the death coroutine start only once.
	/// </summary>
	public static bool isDiedable = false;
	public static bool isDead = false;
	public static bool isPaused = false;
	public static bool isFirstRun = true;
	
	
	
	public GameObject PauseButton;
	public Transform GameOverPlayerPosition;
	public GameOverPlayerAnimation PlayerAniMationScript;
	public TextMesh HighScoreTextAtHiScoreScreen;
	private bool isHighScoreCreated;
	public GameObject highScoreScene;
	public AfterHighScoreScript highScoreSceneScript;
	/// <summary>
	/// Number of coins already counted into the score on the results screen. StartGame resets it
	/// and ScoreCountingWithCoin advances it.
	/// </summary>
	private int i_coin_Counter; 
	/// <summary>
	/// Stored coin total from before this run, so the count-up can show the old total plus the
	/// coins counted so far.
	/// </summary>
	private int lastTimeCoinCollection;
	public PauseTime_GUI pauseObj;
	public AudioSource PlayeFootAudioSource;
	public AudioClip highScoreClip;
	public AudioClip Slid_Sweep;
	public AudioClip JumpClip;
	public AudioClip CoinAudio;
	
	
	/// <summary>
	/// Per-run tallies that StartGame zeroes and WaitForDieAnimationComplete compares against
	/// stored mission targets.
	/// </summary>
	public static int jump_LeftLane_Counter;
	public static int jump_MiddleLane_Counter;
	public static int jump_RightLane_Counter;
	public static int sweep_LeftLane_Counter;
	public static int sweep_MiddleLane_Counter;
	public static int sweep_RightLane_Counter;
	public static int Megnet_Collected_Counter;
	public static int SurfBoard_Collected_Counter;
	public static int SuperShose_Collected_Counter;
	public static int CapCopter_Collected_Counter;
	public static int ScoreMultiplier_Collected_Counter;
	public static int CoinBag_Collected_Counter;
	public static bool isMegnetPowerOn;
	public static bool isSuperShosePowerOn;
	public static bool isSurfPowerOn;
	public static bool isFlyPowerOn;
	public static bool is2xMultiplierOn;
	public static int ScoreMultiplierVariable2x; 
	
	
	public Animation bull;
	public BullBehaviours BBScript;
	public AnimationClip BullKill;
	public AnimationClip BullKill_1;
	public Transform bullObj;
	private int ranndomNum;
	private Vector3 tempPosBull;
	
	
	public AnimationClip runAnimation;
	public AnimationClip runBackAnimation;
	public AnimationClip runWithSuperShose;
	public AnimationClip jumpAnimation;
	public AnimationClip jumpAnimation_2;
	public AnimationClip jumpAnimation_3;
	public AnimationClip slideLeftAnimation;
	public AnimationClip slideRightAnimation;
	public AnimationClip flyAnimation;
	public AnimationClip surfAnimation;
	public AnimationClip sweepAnimation;
	public AnimationClip sweepAnimation_2;
	public AnimationClip DieAnimation;
	
	
	private CharacterController controller;
	/// <summary>
	/// Current lane: -1, 0 or 1. The gesture checks keep it in that range, and Update snaps x to
	/// that lane while grounded.
	/// </summary>
	private int mylan;
	int intPrefsVal =0;
	int intPrefsVal_1 =0;
	/// <summary>
	/// Read from CurrentScoreMultiplier at death. Each coin adds twice this value to the run total
	/// and the high-score check.
	/// </summary>
	private int FetchedScoreMultiplier =0;
	public TextMesh ScoreCounterText;
	
	
	public BullBehaviours BullRunningAnimationScript;
	
	private CharacterState _characterState;
	private Vector2 downXYCordinates = Vector2.zero;
	private Vector2 upXYCordinates = Vector2.zero;
	private Vector2 changeDeltaXY = Vector2.zero;
	private Vector2 changeDeltaXYForUp_Down = Vector2.zero;
	
	
	
	private Vector3 previousPosition;
	private Vector3 targetPosition;
	private float speedTomove = 0;
	private float savePosx ;
	/// <summary>
	/// Fixed steps left in a lane slide. A gesture sets it to 10 and FixedUpdate counts it down to
	/// 0.
	/// </summary>
	private int cntr;
	private Vector3 lanePosition ;
	private Vector2 screenSizeReciprocal ;
	private float lerpMoving = 1;
	private int randomClipNumber;
	public static int scoreOfRun =0;
	private Vector3 slideLeftPosition;
	private Vector3 slideRightPosition;
	public GameObject cam;
	public GameObject SecondaryCam;
	public Transform SecCameraAtGameOverScreenPosition;
	public TextMesh TotalCoinTextAtShopScreen;
	public TextMesh TotalCoinText;
	public TextMesh RunScoreText;
	public TextMesh CoinScoreText;
	public TextMesh BegScoreText;
	/// <summary>
	/// The first run records the start position here, and later runs are moved back to it.
	/// </summary>
	private Vector3 PlayerIdealPosition;
	
	
	/// <summary>
	/// Schedules the bull catch-up loop after 4 s and the death-test arming after 2 s.
	/// </summary>
	void  OnEnable (){
		Invoke ("BullGoingBehind",4f);
		Invoke ("WaitForDiableTrueCoroutine",2);	
		
		GameOverPlayerPosition.animation.Play("fast_run");
	}
	
	
	/// <summary>
	/// Must run before play. It sets the controller reference that Update, LateUpdate and the
	/// gesture code use, and it clears all per-run flags and counters.
	/// </summary>
	public void StartGame(){
		ScoreCounterText.text = "0";
		if(isFirstRun)
			PlayerIdealPosition = transform.position;
		else{
			transform.position = PlayerIdealPosition;
			animation.Play("aroundBull");		
			
		}
		i_coin_Counter = 0;
		isHighScoreCreated = false;
		highScoreScene.SetActive(false);
		highScoreSceneScript.enabled = true;
		PlayerAniMationScript.enabled = false;
		
		
		jump_LeftLane_Counter = 0;
		jump_MiddleLane_Counter = 0;
		jump_RightLane_Counter = 0;
		sweep_LeftLane_Counter = 0;
		sweep_MiddleLane_Counter = 0;
		sweep_RightLane_Counter = 0;
		Megnet_Collected_Counter = 0;
		SurfBoard_Collected_Counter = 0;
		SuperShose_Collected_Counter = 0;
		CapCopter_Collected_Counter =0;
		ScoreMultiplier_Collected_Counter = 0;
		CoinBag_Collected_Counter=0;
		isMegnetPowerOn =false;
		isSuperShosePowerOn =false;
		isSurfPowerOn	=false;
		isFlyPowerOn	=false;
		is2xMultiplierOn =false;
		
		
		
		jumpSpeed = 5.05f;
		controller = this.GetComponent<CharacterController>();
		
		isDiedable = false;
		isPaused = false;
		isDead =false;
		
		
		downXYCordinates= Vector2.zero;
		upXYCordinates = Vector2.zero;
		changeDeltaXYForUp_Down =Vector2.zero;
		changeDeltaXY = Vector2.zero;
		lerpMoving = 1;
		speedTomove = 2;
		cntr =0;
		mylan = 0;
		speed = 5;
		speedCasted = 5;
		
		
		// Cancelling first keeps a restarted run from stacking a second score loop on top of the
		// one still rescheduling itself.
		CancelInvoke("ScoreUpdationAtEveryHalfSecond");
		Invoke("ScoreUpdationAtEveryHalfSecond",0.4f);
		Invoke ("WaitForDiableTrueCoroutine",2f);	
		
		// Used to turn pixel swipe deltas into screen fractions, so width and height can be
		// compared fairly.
		screenSizeReciprocal.x = 1f / Screen.width;
		screenSizeReciprocal.y = 1f / Screen.height;
		
		// Unity's integer Random.Range excludes the upper bound, so this gives 1 or 2, which
		// selects one of the two bull kill clips.
		ranndomNum = Random.Range(1,3);
		
		animation.wrapMode = WrapMode.Loop;
		
		// One-shot clips play once and stop. Everything else loops through the default wrap mode
		// set just above.
		animation[runBackAnimation.name].wrapMode = WrapMode.Once;
		animation[runWithSuperShose.name].wrapMode = WrapMode.Once;
		
		animation[jumpAnimation.name].wrapMode = WrapMode.Once;
		animation[jumpAnimation_2.name].wrapMode = WrapMode.Once;
		animation[jumpAnimation_3.name].wrapMode = WrapMode.Once;
		
		
		animation[slideLeftAnimation.name].wrapMode = WrapMode.Once;
		animation[slideRightAnimation.name].wrapMode = WrapMode.Once;
		animation[ sweepAnimation.name].wrapMode = WrapMode.Once;
		animation[sweepAnimation_2.name].wrapMode = WrapMode.Once;
		animation[ DieAnimation.name ].wrapMode = WrapMode.Once;
		
		
		_characterState =CharacterState.Run;
		// In Unity's Animation, higher layers take precedence, so death (4) overrides jumps (3),
		// which override slides and sweeps (2), which override the run clips.
		animation[ DieAnimation.name ].layer =4;
		animation[jumpAnimation.name].layer =3;
		animation[jumpAnimation_2.name].layer =3;
		animation[jumpAnimation_3.name].layer =3;
		
		animation[slideLeftAnimation.name].layer =2;
		animation[slideRightAnimation.name].layer =2;
		animation[ sweepAnimation.name].layer= 2;
		animation[sweepAnimation_2.name].layer = 2;
		animation[jumpAnimation.name].speed = 2.2f;
		animation[jumpAnimation_2.name].speed = 2.5f;
		animation[jumpAnimation_3.name].speed = 1.5f;
		
		animation[slideRightAnimation.name].speed = 1.2f;
		animation[slideLeftAnimation.name].speed = 1.2f ;
		animation[ sweepAnimation.name].speed = 1.9f;
		animation[sweepAnimation_2.name].speed = 1f;
		
		animation[runAnimation.name].speed = 1.9f;
		animation[surfAnimation.name].speed = 0.57f;
		animation[flyAnimation .name].speed = .7f;
		animation[runBackAnimation .name].speed = 1f;
		animation[ DieAnimation.name ].speed = 1f;
		
		
		animation.Stop();
		
		
	}
	
	private enum CharacterState {
		Run,
		Jump,
		SlideLeft,
		SlideRight,
		Fly,
		Surf,
		Sweep,
		RunBack,
		Die
	}
	
	void  Update (){
		
		// Any time scale other than 1 (such as pause) freezes input, death checks and movement.
		if(Time.timeScale != 1)
			return ;
		
		// Running shows as z-velocity below -2 (the score loop uses the same test). A velocity
		// above -2, for example near 0 after hitting something, counts as death once isDiedable is
		// set.
		if(controller.velocity.z > -2 && isDiedable && Time.timeScale==1){
			_characterState = CharacterState.Die;
			moveDirection = new Vector3 (0,0,0);
			moveDirection = transform.TransformDirection(moveDirection);
			moveDirection *= speed;
			BBScript.enabled = false;
			// Keeps the bull 0.5 units past the player in z every frame while dead.
			bullObj.position = new Vector3(transform.position.x,transform.position.y,transform.position.z +0.5f);
			if(!isDead){
				isDead = true;
				PauseButton.SetActive(false);
				StartCoroutine(WaitForDieAnimationComplete());
			}
		}
		
		// On the ground, the vertical speed is cleared and forward speed is reapplied, so a jump
		// must set moveDirection.y after this point. Coroutines resume after Update, so
		// GestureInputCoroutine's jump velocity survives until LateUpdate.
		if(_characterState != CharacterState.Die){
			if (controller.isGrounded) {
				moveDirection = new Vector3(0,0,1);
				if(!isFlyPowerOn)gravity = 17;
				moveDirection = transform.TransformDirection(moveDirection);
				moveDirection *= speed;
				if( _characterState != CharacterState.SlideLeft && _characterState != CharacterState.SlideRight && _characterState!= CharacterState.Die){
					_characterState =CharacterState.Run;
					// Lane x positions are 0.85 apart: -0.872191 for lane 1, -0.022191 for lane 0,
					// and 0.827809 for lane -1. During a slide this snap is skipped so the slide
					// can move the player.
					if( mylan ==0 ){
						lanePosition = transform.position;
						lanePosition.x = -.02219102f;
						transform.position = lanePosition;
					}
					else if( mylan == -1 ){
						lanePosition = transform.position;
						lanePosition.x = 0.827809f;
						transform.position = lanePosition;
					}
					else if( mylan == 1 ){
						lanePosition = transform.position;
						lanePosition.x = -0.872191f; 
						transform.position = lanePosition;
					}
				}
			}
			
			
			
			// A press only records the start point. The coroutine samples the pointer 0.1 s later
			// to classify the swipe.
			if(Input.GetMouseButtonDown(0)){		
				downXYCordinates = Input.mousePosition;
				StartCoroutine(GestureInputCoroutine());
			}			
			
		}
		
	}
	
	void FixedUpdate () {
		
		if(Time.timeScale != 1)
			return ;
		
		
		// Ten fixed steps of 0.085 move the player 0.85 in x, exactly one lane gap. Then the state
		// returns to Run, and Update's snap corrects any drift.
		if(_characterState ==  CharacterState.SlideLeft){
			slideLeftPosition = transform.position;
			slideLeftPosition.x+=.085f;
			transform.position = slideLeftPosition;
			cntr--;
			if(cntr== 0){
				
				_characterState = CharacterState.Run;
			}
		}
		
		
		if(_characterState ==  CharacterState.SlideRight ){
			slideRightPosition = transform.position;
			slideRightPosition.x-=.085f;
			transform.position = slideRightPosition;
			
			
			
			cntr--;
			if(cntr== 0){
				_characterState = CharacterState.Run;
			}
		}
		
	}
	
	void LateUpdate() {		
		if(Time.timeScale != 1)
			return ;
		
		
		// Gravity builds up in moveDirection.y each frame. On the ground, Update resets it, so it
		// only grows while airborne.
		moveDirection.y -= gravity * Time.deltaTime;
		controller.Move(moveDirection * Time.deltaTime);
		
		
		
		// randomClipNumber comes from Random.Range(1,4) on a jump, so it is 1, 2 or 3, and each
		// value picks one jump clip.
		if(_characterState == CharacterState.Jump && _characterState !=  CharacterState.SlideLeft && _characterState != CharacterState.SlideLeft ){
			
			
			
			if(randomClipNumber == 1){
				animation.CrossFade(jumpAnimation.name );
				
			}
			else if(randomClipNumber == 2){
				animation.CrossFade(jumpAnimation_2.name );
				
			}else if(randomClipNumber == 3){
				animation.CrossFade(jumpAnimation_3.name );
				
			}
			
			
			
			PlayeFootAudioSource.mute = true;
			
		}
		
		if(_characterState == CharacterState.SlideRight && _characterState != CharacterState.Jump ){
			animation.CrossFade(slideRightAnimation.name );
			PlayeFootAudioSource.mute = true;
		}
		
		if(_characterState == CharacterState.SlideLeft && _characterState != CharacterState.Jump  ){
			animation.CrossFade(slideLeftAnimation.name );
			
			PlayeFootAudioSource.mute = true;
			
		}
		
		// A sweep sets randomClipNumber with Random.Range(1,3), so it is only 1 or 2, matching the
		// two sweep clips.
		if(_characterState == CharacterState.Sweep ){
			
			if(randomClipNumber == 1)
				animation.CrossFade(sweepAnimation.name);
			else if(randomClipNumber == 2)
				animation.CrossFade(sweepAnimation_2.name);
			
			PlayeFootAudioSource.mute = true;
		}
		
		
		// Plain running is the only state that unmutes footsteps. Surf and fly replace the run
		// clip and stay silent.
		if(_characterState == CharacterState.Run &&  _characterState != CharacterState.Die ){ 
			if(isSurfPowerOn){
				animation.CrossFade(surfAnimation.name);
				PlayeFootAudioSource.mute = true;
			}
			else if(isFlyPowerOn){
				animation.CrossFade(flyAnimation.name);
				PlayeFootAudioSource.mute = true;
			}
			else{
				animation.CrossFade(runAnimation.name);
				PlayeFootAudioSource.mute = false;
			}
		}
		
		
		
	}
	
	/// <summary>
	/// The delta is start minus end in pixels (origin bottom-left), so moving the pointer left or
	/// down gives positive x or y.
	/// </summary>
	IEnumerator GestureInputCoroutine() {
		
		yield return new WaitForSeconds(0.1f);
		
		upXYCordinates = Input.mousePosition;
		
		changeDeltaXY = downXYCordinates - upXYCordinates;
		
		changeDeltaXYForUp_Down = changeDeltaXY;
		
		changeDeltaXYForUp_Down.x *= screenSizeReciprocal.x;
		changeDeltaXYForUp_Down.y *= screenSizeReciprocal.y;
		
		upXYCordinates = Vector2.zero;
		downXYCordinates = Vector2.zero;
		
		// Ties go to horizontal. For example, on 1920×1080 a swipe of 100 px left and 60 px down
		// gives 0.052 versus 0.056, so the vertical branch wins.
		if(Mathf.Abs(changeDeltaXYForUp_Down.x) >= Mathf.Abs(changeDeltaXYForUp_Down.y)){			
			// Thresholds use raw pixels: at least 3 px in the chosen direction is needed, or
			// nothing happens.
			if(changeDeltaXY.x >= 3){
				// Moving left lowers mylan. It is allowed only from 0 or 1, so lane -1 is the
				// limit. The branch below mirrors this with lane 1 as its limit.
				if(mylan >=  0 ){
					mylan--;
					cntr= 10;
					_characterState =CharacterState.SlideLeft;
					AudioSource.PlayClipAtPoint(Slid_Sweep, transform.position, 0.5f);
				}
				
			} 
			else  if(changeDeltaXY.x <= -3 ){
				if (mylan <= 0 ){
					mylan ++;
					cntr = 10;
					_characterState =CharacterState.SlideRight;	
					AudioSource.PlayClipAtPoint(Slid_Sweep, transform.position, 0.5f);
				}
			}
			
		}else if(!isFlyPowerOn){
			// Down swipe. On the ground, this starts a sweep and counts it for the current lane.
			// In the air, it raises gravity to 50 for a faster drop, and Update puts gravity back
			// to 17 on landing.
			if(changeDeltaXY.y >= 3 ){
				if(controller.isGrounded)
				{
					
					randomClipNumber=Random.Range(1,3);
					
					// Shrinking the collider to zero height near the ground lets the sweep pass
					// low obstacles. ResettingCharecterControllerCordinatesAfterSweep restores it
					// after 0.55 s.
					controller.center=new Vector3(controller.center.x,0.065f,controller.center.z);
					controller.height=0;
					_characterState =CharacterState.Sweep;
					
					StartCoroutine(ResettingCharecterControllerCordinatesAfterSweep());
					
					switch(mylan){
						
					case -1:
						sweep_LeftLane_Counter++;
						break;
						
					case 0:
						sweep_MiddleLane_Counter++;
						break;
						
					case 1:
						sweep_RightLane_Counter++;
						break;
						
						
					}	
				}else{
					gravity = 50f;
					_characterState =CharacterState.Sweep;
					
					_characterState =CharacterState.Run;
					
					AudioSource.PlayClipAtPoint(JumpClip, transform.position, 0.5f);
				}	
				
			}
			
			
			else if(changeDeltaXY.y <= -3   && _characterState != CharacterState.Jump && controller.isGrounded){
				// Up swipe. A jump is allowed only while grounded and not already jumping. Its
				// upward speed is then reduced by gravity in LateUpdate.
				randomClipNumber=Random.Range(1,4);
				moveDirection.y  = jumpSpeed ;
				_characterState =CharacterState.Jump;
				AudioSource.PlayClipAtPoint(JumpClip, transform.position, 0.5f);
				
				switch(mylan){
					
				case -1:
					jump_LeftLane_Counter++;
					break;
					
				case 0:
					jump_MiddleLane_Counter++;
					break;
					
				case 1:
					jump_RightLane_Counter++;
					break;
				}
			}
			
		}
		
		
		// Clearing the deltas means a later tap starts from zero and does not reuse this swipe.
		changeDeltaXY= Vector2.zero;
		changeDeltaXYForUp_Down = Vector2.zero;
		
	}
	
	/// <summary>
	/// Steps from previousPosition toward targetPosition. The step limit grows by 2 per second
	/// through lerpMoving.
	/// </summary>
	void movePlayer() {
		
		lerpMoving += Time.deltaTime * 2 ;
		
		transform.position = Vector3.MoveTowards(previousPosition,targetPosition,speedTomove*lerpMoving);
	}
	
	/// <summary>
	/// Restores the collider to center y 0.2 and height 0.45 after a sweep.
	/// </summary>
	IEnumerator ResettingCharecterControllerCordinatesAfterSweep(){
		
		yield return new WaitForSeconds(0.55f);
		
		controller.center=new Vector3(controller.center.x,0.2f,controller.center.z);
		controller.height=0.45f;
	}
	
	
	/// <summary>
	/// First runs 0.4 s after StartGame, then every 0.18 s. It adds speedCasted ×
	/// ScoreMultiplierVariable2x only while z-velocity is below -2, so a stopped player earns
	/// nothing.
	/// </summary>
	void ScoreUpdationAtEveryHalfSecond(){
		if(controller.velocity.z <-2){
			scoreOfRun += speedCasted * ScoreMultiplierVariable2x;
			ScoreCounterText.text = string.Empty + scoreOfRun;
		}
		Invoke("ScoreUpdationAtEveryHalfSecond",0.18f);
	}	
	
	/// <summary>
	/// Adds one coin per call, each worth FetchedScoreMultiplier × 2, until coinCounter is reached.
	/// For example, with 3 coins and multiplier 2, three calls add 4 each (+12), and the fourth
	/// call stops the chain.
	/// </summary>
	void ScoreCountingWithCoin(){
		i_coin_Counter++;
		
		if(i_coin_Counter <= CoinBehaviour_FakeCollider.coinCounter ){
			scoreOfRun += FetchedScoreMultiplier *2;
			RunScoreText.text = "<color=green>" + scoreOfRun + "</color>";	
			CoinScoreText.text =string.Empty + i_coin_Counter;
			TotalCoinText.text = string.Empty + (lastTimeCoinCollection + i_coin_Counter);
			AudioSource.PlayClipAtPoint(CoinAudio, cam.transform.position, 2f);
			Invoke("ScoreCountingWithCoin",0.001f);
		}
		
	}
	
	
	/// <summary>
	/// Plays the kill sequence, waits 1.5 s, then writes totals, missions and records. It finishes
	/// by starting either the coin count-up or the high-score screen.
	/// </summary>
	IEnumerator WaitForDieAnimationComplete(){
		Prefs.Save();
		PlayeFootAudioSource.mute = true;
		BullRunningAnimationScript.enabled = false;
		switch(ranndomNum){
		case 1:
			bull.CrossFade(BullKill.name);
			break;
		
		case 2: 
			bull.CrossFade(BullKill_1.name);
			break;
		}
		iTween.ShakePosition(cam,new Vector3(0.03f,0.03f,0),1.5f);
		animation.CrossFade(DieAnimation.name);
		
		yield return new WaitForSeconds(1.5f);
		BegScoreText.text = "X " + CoinBag_Collected_Counter;
		CoinScoreText.text = "0";
		RunScoreText.text = "<color=green>" + scoreOfRun +"</color>";	
		
		// Each stored value is updated only when Prefs.GetInt finds the key. For example, a stored
		// 500, 40 coins, 2 bags and a bonus of 10 give 500+40+200+10 = 750. The text keeps showing
		// 500 so the count-up can climb from it.
		if(Prefs.GetInt("TotalCoins",out intPrefsVal)){
			lastTimeCoinCollection = intPrefsVal;
			
			TotalCoinText.text = string.Empty + intPrefsVal;
			intPrefsVal += CoinBehaviour_FakeCollider.coinCounter + CoinBag_Collected_Counter*100 + SpecialObjectManager.BonusCoinsAfterObjecCollection;				
			
			
			TotalCoinTextAtShopScreen.text = string.Empty + intPrefsVal;
			Prefs.SetInt("TotalCoins", intPrefsVal);
		}
		// Adds the run score plus coins × multiplier × 2. For example, 1200 + 40×3×2 = 1440. The
		// missions and high-score code below use the FetchedScoreMultiplier assigned here.
		if(Prefs.GetInt("TotalRun",out intPrefsVal)){
			if(Prefs.GetInt("CurrentScoreMultiplier",out intPrefsVal_1)){
				FetchedScoreMultiplier = intPrefsVal_1;					
				
				
				intPrefsVal += scoreOfRun  + CoinBehaviour_FakeCollider.coinCounter * FetchedScoreMultiplier * 2 ;
				Prefs.SetInt("TotalRun",intPrefsVal);
			}
		}
		
		// Mission checks run only for multiplier values up to 30. Each group below sets a
		// completion flag per met target, saves, and then checks whether all three flags are set.
		if(Prefs.GetInt("CurrentScoreMultiplier",out intPrefsVal)){
			
			if(intPrefsVal <= 30){			//for Updation of Missions
				
				// The mission set repeats every five levels. For example, multiplier 7 falls with
				// 2, 12, 17, 22 and 27 into surfboards, left-lane jumps and beating the coin
				// record.
				switch(intPrefsVal){
				case 1:
				case 6:
				case 11:
				case 16:
				case 21:
				case 26:
					
					if(Prefs.GetInt("Collect_Megnet_Counter",out intPrefsVal)){
						if(Megnet_Collected_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_1_Completion", 1);
						}
					}
					if(Prefs.GetInt("Jump_Right_Counter",out intPrefsVal)){
						if(jump_RightLane_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_2_Completion", 1);
						}	
					}
					if(Prefs.GetInt("Distance_OneRun_Counter",out intPrefsVal)){
						if(scoreOfRun >= intPrefsVal){
							Prefs.SetInt("Mission_3_Completion", 1);
						}
					}
					Prefs.Save();
					checkForAllThreeMissionComplition();
					break;
					
					
					
				case 2:
				case 7:
				case 12:
				case 17:
				case 22:
				case 27:
					if(Prefs.GetInt("Collect_SurfBoard_Counter",out intPrefsVal)){
						if(SurfBoard_Collected_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_1_Completion", 1);
						}
					}
					if(Prefs.GetInt("Jump_Left_Counter",out intPrefsVal)){
						if(jump_LeftLane_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_2_Completion", 1);
						}	
					}
					if(Prefs.GetInt("Coin_highScore",out intPrefsVal)){
						if(CoinBehaviour_FakeCollider.coinCounter  > intPrefsVal){
							Prefs.SetInt("Mission_3_Completion", 1);
						}
					}
					Prefs.Save();
					checkForAllThreeMissionComplition();
					break;
					
					
					
				case 3:
				case 8:
				case 13:
				case 18:
				case 23:
				case 28:
					if(Prefs.GetInt("Collect_SuperShoes_Counter",out intPrefsVal)){
						if(SuperShose_Collected_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_1_Completion", 1);
						}
					}
					if(Prefs.GetInt("Jump_Middle_Counter",out intPrefsVal)){
						if(jump_MiddleLane_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_2_Completion", 1);
						}	
					}
					if(Prefs.GetInt("Sweep_Middle_Counter",out intPrefsVal)){
						if(sweep_MiddleLane_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_3_Completion", 1);
						}
					}
					Prefs.Save();
					checkForAllThreeMissionComplition();
					break;
					
					
				case 4:
				case 9:
				case 14:
				case 19:
				case 24:
				case 29:
					if(Prefs.GetInt("Collect_CapCopter_Counter",out intPrefsVal)){
						if(CapCopter_Collected_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_1_Completion", 1);
						}
					}
					if(Prefs.GetInt("Sweep_Right_Counter",out intPrefsVal)){
						if(sweep_RightLane_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_2_Completion", 1);
						}	
					}
					if(Prefs.GetInt("CoinCollection_OneRun_Counter",out intPrefsVal)){
						if(CoinBehaviour_FakeCollider.coinCounter >= intPrefsVal){
							Prefs.SetInt("Mission_3_Completion", 1);
						}
					}
					Prefs.Save();
					checkForAllThreeMissionComplition();
					break;
					
					
				case 5:
				case 10:
				case 15:
				case 20:
				case 25:
				case 30:
					if(Prefs.GetInt("Collect_ScoreMultiplier_Counter",out intPrefsVal)){
						if(ScoreMultiplier_Collected_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_1_Completion", 1);
						}
					}
					if(Prefs.GetInt("Sweep_Left_Counter",out intPrefsVal)){
						if(sweep_LeftLane_Counter >= intPrefsVal){
							Prefs.SetInt("Mission_2_Completion", 1);
						}	
					}
					if(Prefs.GetInt("Run_highScore",out intPrefsVal)){
						if((scoreOfRun + CoinBehaviour_FakeCollider.coinCounter * FetchedScoreMultiplier * 2 )> intPrefsVal ){
							Prefs.SetInt("Mission_3_Completion", 1);
						}
					}
					Prefs.Save();
					checkForAllThreeMissionComplition();
					break;
					
				}
				
			}
			
		}
		
		
		// This runs after the missions, so the coin-record mission compares against the previous
		// record before it is replaced here. The run-record check below works the same way.
		if(Prefs.GetInt("Coin_highScore",out intPrefsVal)){
			if(CoinBehaviour_FakeCollider.coinCounter  > intPrefsVal){
				Prefs.SetInt("Coin_highScore", CoinBehaviour_FakeCollider.coinCounter);
				
			}
			
		}
		// The total includes coins × multiplier × 2. A new record is saved and submitted as
		// "HighScore", then the high-score screen is shown. Setting isHighScoreCreated delays the
		// coin count-up until AfterHighScoreScript starts it.
		if(Prefs.GetInt("Run_highScore",out intPrefsVal)){
			if(( scoreOfRun + CoinBehaviour_FakeCollider.coinCounter *FetchedScoreMultiplier *2 )> intPrefsVal ){
				
				intPrefsVal = scoreOfRun + CoinBehaviour_FakeCollider.coinCounter *FetchedScoreMultiplier *2 ;
				
				KongregateAPI.submitStat("HighScore", intPrefsVal);

			 	Prefs.SetInt("Run_highScore", intPrefsVal);
				HighScoreTextAtHiScoreScreen.text = string.Empty + intPrefsVal ;
				GameOverPlayerPosition.position = new Vector3(99.89068f,2.733527f,34.65358f);
				GameOverPlayerPosition.eulerAngles = new Vector3(0,16.3927f,360);
				highScoreScene.SetActive(true);
				isHighScoreCreated =true;
				AudioSource.PlayClipAtPoint(highScoreClip, cam.transform.position, 5f);
				
			}
			
			
		}
		// These keys are overwritten with SpecialObjectManager's values only if they already
		// exist.
		if(Prefs.GetInt("SpecialPowerListNumber",out intPrefsVal)){
			Prefs.SetInt("SpecialPowerListNumber",SpecialObjectManager.SelectedListNumber);
		}
		if(Prefs.GetInt("SpecialPowerObjCounter",out intPrefsVal)){
			Prefs.SetInt("SpecialPowerObjCounter",SpecialObjectManager.SpecialObjectsCounter);
		
		}
		
		
		Prefs.Save();
		
		
		if(PauseTime_GUI.isSoundOn){
			AudioListener.volume = 0.3f;
		}
		SecondaryCam.transform.position = SecCameraAtGameOverScreenPosition.position;
		// With no new record, the results animation and coin count-up start here after 0.7 s.
		if(!isHighScoreCreated){
			PlayerAniMationScript.enabled = true;
			Invoke("ScoreCountingWithCoin",0.7f);
		}
		PauseTime_GUI.CurrentScreenNumber = 7;
		
	}
	
	
	
	/// <summary>
	/// Arms the death test in Update, since the runner is moving by now.
	/// </summary>
	void WaitForDiableTrueCoroutine (){
		
		isDiedable = true;
	}
	
	
	/// <summary>
	/// Pushes the bull 0.1 in z every 0.5 s until its z is at least 4 past the player's.
	/// </summary>
	void BullGoingBehind (){
		if(bullObj.position.z < transform.position.z + 4){
			tempPosBull= bullObj.position;
			tempPosBull.z+= 0.1f;
			bullObj.position =tempPosBull;
			Invoke("BullGoingBehind",0.5f);
		}
	}
	
	
	/// <summary>
	/// Only when all three flags read 1 does the multiplier go up by one (for example from 4 to 5)
	/// and the flags reset to 0. A missing key or any other value leaves everything unchanged.
	/// </summary>
	public void checkForAllThreeMissionComplition(){
		if(Prefs.GetInt("Mission_1_Completion", out intPrefsVal))
			if(intPrefsVal == 1)
				if(Prefs.GetInt("Mission_2_Completion", out intPrefsVal))
					if(intPrefsVal ==1)
						if(Prefs.GetInt("Mission_3_Completion", out intPrefsVal))
							if(intPrefsVal ==1)
								if(Prefs.GetInt("CurrentScoreMultiplier", out intPrefsVal)){
			intPrefsVal++;
			Prefs.SetInt("CurrentScoreMultiplier",intPrefsVal);
			
			Prefs.SetInt("Mission_1_Completion",0);
			Prefs.SetInt("Mission_2_Completion",0);
			Prefs.SetInt("Mission_3_Completion",0);
		}
		
	}
	
}
