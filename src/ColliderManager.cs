/*
 * Physics on this rigidbody runs only while its renderer is visible; otherwise the body is
 * kinematic.
 */
using UnityEngine;

public class ColliderManager : MonoBehaviour {

	// Use this for initialization
	void Start () {
		enabled = false;
		rigidbody.isKinematic = true;
	}
	void OnBecameVisible(){
		enabled = true;
		rigidbody.isKinematic = false;
	}
	void OnBecameInvisible(){
		rigidbody.isKinematic = true;
		enabled = false;
	}
}
