/*
 * Moves the object back and forth along one axis, following a curve, only while it is visible.
 */
using UnityEngine;

public class FingerMoveAtFirstScene : MonoBehaviour {
	public AnimationCurve UpDownLeftRight;
	Vector3 tempPosition,ObjectStartTransformPosition;

	/// <summary>
	/// 1 moves along negative x, 2 along positive x, 3 along negative y and 4 along positive y; any
	/// other value leaves the position unchanged.
	/// </summary>
	public int directionCount;

	// Use this for initialization
	void Start () {
		tempPosition = gameObject.transform.position;
		ObjectStartTransformPosition = gameObject.transform.position;
		enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
				tempPosition = gameObject.transform.position;
				switch (directionCount) {
						case 1:
							// The curve is sampled at Time.time, which counts from startup rather
							// than from becoming visible; a curve value of 0.5 gives x = start.x −
							// 0.5.
							tempPosition.x = (-1) * UpDownLeftRight.Evaluate (Time.time) + ObjectStartTransformPosition.x;
								break;
						case 2:
							tempPosition.x = (+1) * UpDownLeftRight.Evaluate (Time.time) + ObjectStartTransformPosition.x;
								break;
						case 3:
							tempPosition.y = (-1) * UpDownLeftRight.Evaluate (Time.time) + ObjectStartTransformPosition.y;
								break;
						case 4:
							tempPosition.y = (+1) * UpDownLeftRight.Evaluate (Time.time) + ObjectStartTransformPosition.y;
								break;
				}
				gameObject.transform.position = tempPosition;
				
		}
	void OnBecameVisible(){
				enabled = true;
		}
	void OnBecameInvisible(){
				enabled = false;
		}
}
