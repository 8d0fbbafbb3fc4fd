/*
 * The car stays kinematic and idle until it is seen, then drives forward on z at 3 units per
 * second. Touching the object named playerPosition sets PlayerMove_V_2.speed to zero. Six seconds
 * after the car leaves view, it goes back to its first local position and stops.
 */
using UnityEngine;

public class CarBehaviour : MonoBehaviour {
	
	Transform myTransform;
	
	Vector3 tempPosition;
	Vector3 startPosition;
	
	Rigidbody myRigidbody;
	
	bool isFirstRun = true;

	// Use this for initialization
	void Start () {
	if(isFirstRun) {
			startPosition =  this.gameObject.transform.localPosition;
			myTransform = this.gameObject.transform;
			myRigidbody = rigidbody;
		isFirstRun = false;		
		}
		else {
			transform.localPosition = startPosition;
			CancelInvoke();
		}
		myRigidbody.isKinematic = true;
		enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
		tempPosition = myTransform.position;
		tempPosition.z += 3 * Time.deltaTime;
		myTransform.position = tempPosition;
	}
	
	void OnBecameVisible() {
		// A car seen again within six seconds cancels its pending reset, so it keeps its current
		// place.
		CancelInvoke("setCarAtItsStartPosition");
		myRigidbody.isKinematic = false;
		enabled = true;
	}
	
	void OnCollisionEnter(Collision collision) {
		if(collision.gameObject.name=="playerPosition") {
			PlayerMove_V_2.speed = 0.0f;
		}
	}
	
	void OnBecameInvisible() {
		if(gameObject.active) {
			myRigidbody.isKinematic = true;
			Invoke("setCarAtItsStartPosition",6.0f);
		}
	}
	
	void setCarAtItsStartPosition() {
			transform.localPosition = startPosition;
			myRigidbody.isKinematic = true;
			enabled = false;
	}
	
}
