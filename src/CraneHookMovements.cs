/*
 * Each frame while the hook is visible, its z rotation is set from HangingCurve, evaluated at the
 * current time.
 */
using UnityEngine;

public class CraneHookMovements : MonoBehaviour {
	public AnimationCurve HangingCurve;
	Vector3 tempRotation;
	
	public bool isReverce;
	
	void Start () {
		tempRotation = this.gameObject.transform.eulerAngles;
		enabled = false;
	}
	
	void Update () {
		if(isReverce){
			tempRotation = this.gameObject.transform.eulerAngles;
			// A reversed hook reads the curve two seconds ahead, which puts its swing out of phase
			// with the other hooks.
			tempRotation.z = HangingCurve.Evaluate(Time.time + 2.0f);
			this.gameObject.transform.eulerAngles = tempRotation;
		}
		
		else {
		    tempRotation = this.gameObject.transform.eulerAngles;
			tempRotation.z = HangingCurve.Evaluate(Time.time);
			this.gameObject.transform.eulerAngles = tempRotation;
		}
	}
	
	void OnBecameVisible() {
		enabled  = true;
	}
	
	void OnBecameInvisible() {
		enabled = false;
	}
}
