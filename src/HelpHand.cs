using UnityEngine;

/// <summary>
/// Updates only while on screen, since visibility toggles enabled.
/// </summary>
public class HelpHand : MonoBehaviour {
	public AnimationCurve _curve;
	Vector3 startPosition,tempPosition;
	// Use this for initialization
	void Start () {
		startPosition = transform.position;

		enabled = false;
	}
	
	// Update is called once per frame
	void Update () {

		tempPosition = transform.position;
		tempPosition.x = _curve.Evaluate (Time.time) + startPosition.x;
		transform.position = tempPosition;

	}
	void OnBecameVisible(){
				enabled = true;
		}
	void OnBecameInvisible(){
				enabled = false;
		}
}
