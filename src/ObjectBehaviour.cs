/*
 * While visible, runs two coroutine loops that restart themselves: every 10 seconds the object may
 * be moved along z relative to the player, and every 0.1 seconds it checks for contact with the
 * player. On contact it notifies the special object manager and deactivates its GameObject, which
 * ends both loops.
 */
using UnityEngine;
using System.Collections;

public class ObjectBehaviour : MonoBehaviour {
	public Transform PlayerPosition;
	Transform MyTransform;
	Vector3 tempPosition;
	/// <summary>
	/// Stays 0 when Prefs reports no stored DistanceFector value.
	/// </summary>
	int fatchedDistanceFector;
	private int intPrefsVal;

	Vector3 differenceDelta;
	float minDistanceofCollision;
	public SpecialObjectManager _specialObjectsManagerScriptObject;

	// Use this for initialization

	void Start () {
		if(Prefs.GetInt("DistanceFector", out intPrefsVal))
		{
			fatchedDistanceFector=intPrefsVal;
		}
		MyTransform = gameObject.transform;
		minDistanceofCollision =0.5f;
		differenceDelta = Vector3.zero;
		enabled = false;
	}
	void OnBecameVisible(){
		enabled = true;
		// Clears earlier loops so that repeated visibility does not stack duplicates; disabling
		// the component in OnBecameInvisible does not stop them.
		StopAllCoroutines ();
		StartCoroutine (WaitForSomeTimeForUpdateMyNextPosition ());
		StartCoroutine (WaitForSomeTimeForCollisionPosition ());
	}
	void OnBecameInvisible(){
		enabled = false;
	}
	IEnumerator WaitForSomeTimeForUpdateMyNextPosition(){
		yield return new WaitForSeconds(10f);
		if(gameObject.active)
		{
		if(distanceCheck(MyTransform.position,PlayerPosition.position))
		{
			tempPosition = MyTransform.position;
			// Example: with the player at z 100 and a factor of 20, the object goes to z 80.
			tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
			MyTransform.position = tempPosition;
		}
		StartCoroutine(WaitForSomeTimeForUpdateMyNextPosition());
		}
	}
	bool distanceCheck(Vector3 PropTransform,Vector3 PlayerTransform){
	if(PlayerTransform.z < PropTransform.z)
		{
		return true;
		}
		return false;
		}
	
	IEnumerator WaitForSomeTimeForCollisionPosition(){
		yield return new WaitForSeconds(0.1f);
		if(distanceCheckOfCollision(MyTransform.position,PlayerPosition.position))
		{
			_specialObjectsManagerScriptObject.NextSpecialPowerActivation();
			gameObject.SetActive(false);	
		}
		if(gameObject.active)
		{
		StartCoroutine (WaitForSomeTimeForCollisionPosition ());
		}
	}
	bool distanceCheckOfCollision(Vector3 PropTransform,Vector3 PlayerTransform)
	{
		differenceDelta.x = Mathf.Abs(PropTransform.x - PlayerTransform.x);
		// A box test with a 0.5 half-size on each axis, returning early: dx 0.3 and dy 0.6 fail
		// before z is ever checked.
		if(differenceDelta.x > minDistanceofCollision)
			{
			return false;
			}
		differenceDelta.y = Mathf.Abs(PropTransform.y - PlayerTransform.y);
		if(differenceDelta.y > minDistanceofCollision)
		{
			return false;
		}
		differenceDelta.z = Mathf.Abs(PropTransform.z - PlayerTransform.z);
		if(differenceDelta.z > minDistanceofCollision)
		{
			return false;
		}
		return true;
	}

	}
