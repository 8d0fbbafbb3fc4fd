/*
 * When an object whose name contains "Coin_Cube" enters the trigger, the static count goes up,
 * CoinCounterText shows it, and that coin is deactivated; Start resets the count.
 */
using UnityEngine;

public class CoinTriggerDetectionWithPlayer : MonoBehaviour {
	
	public static int CoinCollectedCounter;
	
	public TextMesh CoinCounterText;
	
	void Start () {
		CoinCollectedCounter = 0;
	}
	
	void Update () {
	
	}
	
	void OnTriggerEnter(Collider col) {
		collisionGameObjectname = col.gameObject.name;
		if(collisionGameObjectname.Contains("Coin_Cube")) {
			CoinCollectedCounter++;
			CoinCounterText.text = string.Empty + CoinCollectedCounter;
			col.gameObject.SetActive(false);
		}
	}
	
	private string collisionGameObjectname;
}
