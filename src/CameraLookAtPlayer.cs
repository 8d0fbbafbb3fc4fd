using UnityEngine;

public class CameraLookAtPlayer : MonoBehaviour {
	
	public Transform playerPosition;
  
	void Start () {
	
	}

	/// <summary>
	/// Re-aims at the player every frame, so playerPosition must be assigned.
	/// </summary>
	void Update () {
		this.transform.LookAt(new Vector3(playerPosition.position.x, playerPosition.position.y, playerPosition.position.z));
	}
}
