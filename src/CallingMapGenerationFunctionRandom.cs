/*
 * When the player cube enters this trigger, requests the next map piece after myMapID and raises
 * player speed.
 */
using UnityEngine;

public class CallingMapGenerationFunctionRandom : MonoBehaviour {
		public RandamMapGenerator mp1;
		public int myMapID;
		public AudioSource PlayeFootAudioSource;
		// Use this for initialization
		void Start () {
		
		mp1 = GameObject.Find ("MapGenerator").GetComponent("RandamMapGenerator") as RandamMapGenerator;
	}
	
	void OnTriggerEnter (Collider col) 
	{
		if(col.gameObject.name=="MymanCube")
		{ 
		mp1.generateNextMepAtEndOfAllMap(myMapID);
			// At 10.8 one more step gives 11.1, and then growth stops; speedCasted truncates, so
			// 10.5 becomes 10.
			if(PlayerMove_V_2.speed <=10.8f)
			{
			PlayerMove_V_2.speed+=0.3f;
			PlayerMove_V_2.speedCasted = (int)PlayerMove_V_2.speed;
			PlayeFootAudioSource.pitch += 0.01f;
		}         
	}
}
}
