/*
 * While this is enabled, the GUI flag stays off. The first mouse-button release hides the
 * high-score screen, resets the game-over player transform, restores the GUI and player animation,
 * and starts PlayerMove_V_2's coin count-up after 0.7 seconds.
 */
using UnityEngine;

public class AfterHighScoreScript : MonoBehaviour {
	
	public PlayerMove_V_2 playerScript;
	public GameOverPlayerAnimation PlayerAniMationScript;
	public Transform PlayerAtGameOverScreen;
	
	
	void OnEnable (){
		
		StoreKitEventListener.isGuiEnable=false;
	}
	
	void Update () {
		if(Input.GetMouseButtonUp(0)){
			gameObject.SetActive(false);
			PlayerAtGameOverScreen.position = new Vector3(97.70227f,-0.5695245f,54.0701f);
			PlayerAtGameOverScreen.eulerAngles = Vector3.zero;
			PlayerAniMationScript.enabled = true;
			StoreKitEventListener.isGuiEnable = true;
			playerScript.Invoke("ScoreCountingWithCoin",0.7f);
			enabled  = false;
		}
	}
}
