/*
 * A coin is collected by polling, not by physics: while it is visible, it checks whether the
 * player is within 0.5 on every axis. A hit raises the shared counter, updates the score text,
 * plays a pooled star effect and deactivates the coin. While the magnet power is on, a coin within
 * 2.5 on every axis is pulled toward the player on each check.
 */
using UnityEngine;

public class CoinBehaviour_FakeCollider : MonoBehaviour {
	
	float startTime;
	float randomCheckInterval;
	
	float minDistanceofCollision;
	float OverlapOfMegnetRange;
	
	public float speed = 0.0005f;
	
	public static Transform playerPosition;
	Transform myTransformPosition;
	
	public static int coinCounter;
	
	public static TextMesh CoinScoreCounterText;
	
	bool isFirstRun = true;
	
	Vector3 differenceDelta;
	
    public static StarEffectPool poolAccess;
	
	Vector3 idealLocalPosition;
	Vector3 idealLocalEulers;
	
	void Start () {
		enabled = false;
		startTime = Time.time;
		
		// Each coin's Start sets the shared counter back to zero, so a coin that starts late
		// clears coins already counted.
		coinCounter = 0;
		gameObject.SetActive(true);
		
		// The first coin to start looks up the static references by name, and later coins skip
		// these lookups.
		if(!playerPosition) {
			playerPosition = GameObject.Find("playerPosition").transform;
			CoinScoreCounterText = GameObject.Find("CoinTextText").GetComponent("TextMesh") as TextMesh;
			poolAccess = GameObject.Find("EffectPool").GetComponent("StarEffectPool") as StarEffectPool;
		}
		
		if(isFirstRun) {
			idealLocalPosition = gameObject.transform.localPosition;
			idealLocalEulers = gameObject.transform.localEulerAngles;
			isFirstRun = false;
		}
		else {
			gameObject.transform.localPosition = idealLocalPosition;
			gameObject.transform.localEulerAngles = idealLocalEulers;
		}
		
		myTransformPosition = this.gameObject.transform;
		randomCheckInterval = 0.0f;
		
		minDistanceofCollision = 0.5f;
		OverlapOfMegnetRange = 2.5f;
		
		differenceDelta = Vector3.zero;
	}
	
	void OnBecameVisible() {
			enabled = true;
			randomCheckInterval = Random.Range(0.04f ,0.05f); 
			// Checks begin three seconds after the coin is seen and then repeat at an interval
			// from 0.04 to 0.05 seconds, drawn each time the coin becomes visible.
			InvokeRepeating("WaitForSomeTimeForCollisionDetectionCheck",3.00f,randomCheckInterval);
	}
	
	void OnBecameInvisible() {
		 CancelInvoke("WaitForSomeTimeForCollisionDetectionCheck");
		 enabled = false;
	}
	
	void WaitForSomeTimeForCollisionDetectionCheck() {
			if(distanceCheck(myTransformPosition.position,playerPosition.position)) { 
				coinCounter++;
				
				CoinScoreCounterText.text = string.Empty + coinCounter;
				
				poolAccess.blow_Star_Particle();
				CancelInvoke("WaitForSomeTimeForCollisionDetectionCheck");
				enabled = false;
                gameObject.SetActive(false);
			}
		
		
		if ((PlayerMove_V_2.isMegnetPowerOn) && (distanceCheckForOverlapMagnetRange(myTransformPosition.position,playerPosition.position))) {
			// A factor of 0.5 halves the gap on each check: a z gap of 2 becomes 1, then 0.5. That
			// passes distanceCheck, since only gaps larger than 0.5 fail.
			myTransformPosition.position = Vector3.Lerp(myTransformPosition.position,playerPosition.position,0.5f);
		}
		
	}
	
	/// <summary>
	/// Each axis is tested on its own, so the hit zone is a cube of half-width 0.5 and not a
	/// sphere. The test returns false at the first axis that is too far.
	/// </summary>
	bool distanceCheck(Vector3 coinTransform,Vector3 PlayerTransform) {
		differenceDelta.x =   Mathf.Abs(coinTransform.x - PlayerTransform.x);
		if(differenceDelta.x > minDistanceofCollision) { return false;}
		
		differenceDelta.y =   Mathf.Abs(coinTransform.y - PlayerTransform.y);
		if(differenceDelta.y > minDistanceofCollision) { return false;}
		
		differenceDelta.z =   Mathf.Abs(coinTransform.z - PlayerTransform.z);
		if(differenceDelta.z > minDistanceofCollision) { return false;}
		
		return true;
	}
	
	
	bool distanceCheckForOverlapMagnetRange(Vector3 coinTransform,Vector3 PlayerTransform) {
		
		differenceDelta.x =   Mathf.Abs(coinTransform.x - PlayerTransform.x);
		if(differenceDelta.x > OverlapOfMegnetRange) { return false;}
		
		differenceDelta.y =   Mathf.Abs(coinTransform.y - PlayerTransform.y);
		if(differenceDelta.y > OverlapOfMegnetRange) { return false;}
		
		differenceDelta.z =   Mathf.Abs(coinTransform.z - PlayerTransform.z);
		if(differenceDelta.z > OverlapOfMegnetRange) { return false;}
		
		return true;
	}
	
}
