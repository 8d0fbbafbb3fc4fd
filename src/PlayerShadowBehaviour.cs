/*
 * Each frame, moves this object to the player's x and 0.01 behind its z, keeping its own height.
 */
using UnityEngine;

public class PlayerShadowBehaviour : MonoBehaviour {
	
	
	public Transform Player;
	Transform  myTransform;
	Vector3 tempPosition;
	
	void Start () {
		myTransform =transform ;
		tempPosition = myTransform.position;
	}
	

	void Update () {
		tempPosition = myTransform.position ;
		tempPosition.z = Player.position.z -0.01f;
		tempPosition.x = Player.position.x;
		myTransform.position = tempPosition;
	}
}
