using UnityEngine;

public class CameraSystem : MonoBehaviour {
     public Transform myPlayer;
    public Transform myTrasfrom;
    Vector3 tempPosition = Vector3.zero;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
        tempPosition = transform.position;
        // Only z tracks the player, offset by 1.4. The camera keeps its placed x and y.
        tempPosition.z = myPlayer.position.z + 1.4f;
        transform.position = tempPosition;
	}
}
