/*
 * When the object named "MymanCube" enters this trigger, it asks the generator found on
 * "MapGenerator" to build the next map for myMapID, and it adds 0.3 to PlayerMove_V_2.speed while
 * that speed is at most 10. On "Cube_TrainEnd", Start records where each train is placed. Each
 * pass then moves the trains one at a time, half a second apart, each 1400 units further back on z
 * than its last placement.
 */
using UnityEngine;
using System.Collections;

public class CallingMapMathodAtTriggerenter : MonoBehaviour {
	
	public RandamMapGenerator mp1;
	public int myMapID;
    public CurvedControls curveController;
	
	void Start () {
		ListCount = 0;
		tempTrasform = Vector3.zero;
		
		mp1 = GameObject.Find("MapGenerator").GetComponent("RandamMapGenerator") as RandamMapGenerator;
		
		if(this.gameObject.name == "Cube_TrainEnd") {
			ListCount = 0;
			while (ListCount < myListOfTrains.Count) {
				
				// StartPositionOfTrains must already hold at least as many entries as
				// myListOfTrains, because writing to a List by index does not grow it.
				StartPositionOfTrains[ListCount] = myListOfTrains[ListCount].position;
				ListCount++;
			}
	   }
		
	}
	
	void OnTriggerEnter(Collider col) {
		if (col.gameObject.name == "MymanCube") {
	    mp1.generateNextMepAtEndOfAllMap(myMapID);
			
		if(PlayerMove_V_2.speed <=10) {PlayerMove_V_2.speed += 0.3f;}
			
		if (this.gameObject.name == "Cube_TrainEnd") {
			ListCount = 0;
			StartCoroutine(WaitForSecondtoreArrangeTrainsAtNextTime());
		}
			
	   }
	}
	
	public int ListCount;
	Vector3 tempTrasform;
	string gameObjectName;
	
		
   public System.Collections.Generic.List<Transform> myListOfTrains = new System.Collections.Generic.List<Transform>();
	
   public System.Collections.Generic.List<Vector3> StartPositionOfTrains = new System.Collections.Generic.List<Vector3>();

     IEnumerator WaitForSecondtoreArrangeTrainsAtNextTime() {
		yield return new WaitForSeconds(0.5f);
		if(ListCount < myListOfTrains.Count) {
			tempTrasform = StartPositionOfTrains[ListCount];
			tempTrasform.z += -1400.0f;  
			StartPositionOfTrains[ListCount] = tempTrasform;
			myListOfTrains[ListCount].position = StartPositionOfTrains[ListCount];
			ListCount++;
			StartCoroutine(WaitForSecondtoreArrangeTrainsAtNextTime());
		}
		
	}
}
