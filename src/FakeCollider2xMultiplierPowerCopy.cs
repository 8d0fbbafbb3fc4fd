/*
 * This copy of the 2x multiplier pickup is also polled. Once it is visible, a coroutine tests
 * every 0.07 seconds for the player within 0.6 on each axis, and on a hit it calls
 * setOff2xMultiplierPowerCOPY on the power manager. The check keeps starting itself again while
 * the game object is active, whether or not it is still visible.
 */
using UnityEngine;
using System.Collections;

public class FakeCollider2xMultiplierPowerCopy : MonoBehaviour {
	
	float minDistanceofCollision;
	
	public Transform playerPosition;
	
	Vector3 differenceDelta;
	
	Transform myTransformPosition;
	
	public PowerManagerScript powerManagerScriptAccessObject;
	
	void Start () {
		
		myTransformPosition = this.gameObject.transform;
		
		minDistanceofCollision = 0.6f;
		differenceDelta = Vector3.zero;
		enabled = false;
	}
	
	void OnBecameVisible() {
		
		enabled = true;
		// Any running check is stopped before a new one starts, so repeated visibility does not
		// stack polling chains.
		StopAllCoroutines();
		StartCoroutine(WaitForSomeTimeForCollisionDetectionCheckWith2xMultiplierPower());
	}
	
	void OnBecameInvisible() {
		enabled = false;
	}
	
	IEnumerator WaitForSomeTimeForCollisionDetectionCheckWith2xMultiplierPower() {
		yield return new WaitForSeconds(0.07f);
		
		if(distanceCheck(myTransformPosition.position,playerPosition.position)) { 
		   
		   powerManagerScriptAccessObject.setOff2xMultiplierPowerCOPY();
		   enabled = false;
		}
	    
		if(gameObject.active) {
			StartCoroutine(WaitForSomeTimeForCollisionDetectionCheckWith2xMultiplierPower());
	    }
	}
	
	bool distanceCheck(Vector3 PropTransform,Vector3 PlayerTransform) {
		differenceDelta.x =   Mathf.Abs(PropTransform.x - PlayerTransform.x);
		if(differenceDelta.x > minDistanceofCollision) { return false;}
		
		differenceDelta.y =   Mathf.Abs(PropTransform.y - PlayerTransform.y);
		if(differenceDelta.y > minDistanceofCollision) { return false;}
		
		differenceDelta.z =   Mathf.Abs(PropTransform.z - PlayerTransform.z);
		if(differenceDelta.z > minDistanceofCollision) { return false;}
		
		return true;
	}
}
