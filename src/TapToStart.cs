using UnityEngine;

/// <summary>
/// Starts a run, from the main screen or on replay: the menu camera goes to the gameplay screen, and
/// the runner's PlayerMove_V_2 is enabled and started.
/// </summary>
public class TapToStart : MonoBehaviour {
	
	public Camera cam;
	public Transform SecCameraAtGamePlayScreenPosition;
	public PlayerMove_V_2 playerMoveScript;
	
	public void TapToStartMetod () {
		cam.transform.position = SecCameraAtGamePlayScreenPosition.position;
		// OnEnable starts the bull and the two-second grace before death checks.
		playerMoveScript.enabled = true;
		playerMoveScript.StartGame();
		// StartGame records the start position on the first run only; later runs go back to it.
		PlayerMove_V_2.isFirstRun = false;
	}
}
