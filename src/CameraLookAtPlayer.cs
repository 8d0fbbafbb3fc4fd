/*
 * Every frame it turns this object to face the playerPosition transform.
 */
using UnityEngine;

public class CameraLookAtPlayer : MonoBehaviour {
	
	public Transform playerPosition;
  
	void Start () {
	
	}

	void Update () {
		this.transform.LookAt(playerPosition.position);
	}
}
