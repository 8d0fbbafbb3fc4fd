// Stand-in for the iTween animation plug-in: only ShakePosition, which PlayerMove_V_2 calls at death.
using UnityEngine;

public class iTween : MonoBehaviour {
	Vector3 amount;
	Vector3 startPosition;
	float endTime;

	/// <summary>Moves the target by random offsets within plus or minus amount on each axis for time
	/// seconds of game time, then puts it back where it was.</summary>
	public static void ShakePosition(GameObject target, Vector3 amount, float time) {
		iTween shake = target.GetComponent<iTween>();
		if (!shake) shake = target.AddComponent<iTween>();
		else if (shake.enabled) target.transform.position = shake.startPosition;
		shake.amount = amount;
		shake.startPosition = target.transform.position;
		shake.endTime = Time.time + time;
		shake.enabled = true;
	}

	void Update() {
		if (Time.time >= endTime) {
			transform.position = startPosition;
			enabled = false;
			return;
		}
		transform.position = startPosition + new Vector3(Random.Range(-amount.x, amount.x), Random.Range(-amount.y, amount.y), Random.Range(-amount.z, amount.z));
	}
}
