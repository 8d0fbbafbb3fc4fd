using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// A pool of star effects, reused in turn: each coin taken shows the next one at the player.
/// </summary>
public class StarEffectPool : MonoBehaviour {
	
	public List<GameObject> StarEffectList = new List<GameObject>();
	public Transform playerPosition;
	
	int nextStarEffect;
	
	public void blow_Star_Particle () {
		GameObject star = StarEffectList[nextStarEffect];
		star.transform.position = playerPosition.position;
		// Deactivating first starts an effect that is still showing again from its beginning.
		star.SetActive(false);
		star.SetActive(true);
		nextStarEffect = (nextStarEffect + 1) % StarEffectList.Count;
	}
}
