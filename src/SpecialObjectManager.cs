using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Shows the pickup of the selected special power and the key, each DistanceFector ahead of the runner;
/// the pickup taken turns its power on and shows the next power's pickup, and each key adds the bonus
/// coins that PlayerMove_V_2 adds to the total at game over.
/// </summary>
public class SpecialObjectManager : MonoBehaviour {
	
	public static int SelectedListNumber;
	public static int SpecialObjectsCounter;
	public static int BonusCoinsAfterObjecCollection;
	
	public Transform PlayerPosition;
	// In power order: 1 magnet, 2 surf board, 3 super shoes, 4 cap copter, 5 2x.
	public List<GameObject> SpecialPowerObjects = new List<GameObject>();
	public GameObject KeyObject;
	public PowerManagerScript powerManagerScriptAccessObject;
	
	int DistanceFector;
	int BonusCoinBunch;
	private int intPrefsVal;
	Vector3 tempPosition;
	
	void Start () {
		if(Prefs.GetInt("SpecialPowerListNumber",out intPrefsVal)) {
			SelectedListNumber = intPrefsVal;
		}
		if(Prefs.GetInt("SpecialPowerObjCounter",out intPrefsVal)) {
			SpecialObjectsCounter = intPrefsVal;
		}
		if(Prefs.GetInt("DistanceFector",out intPrefsVal)) {
			DistanceFector = intPrefsVal;
		}
		if(Prefs.GetInt("BonusCoinBunch",out intPrefsVal)) {
			BonusCoinBunch = intPrefsVal;
		}
		BonusCoinsAfterObjecCollection = 0;
		
		showObjectAhead(SpecialPowerObjects[SelectedListNumber-1]);
		showObjectAhead(KeyObject);
	}
	
	public void NextSpecialPowerActivation () {
		powerManagerScriptAccessObject.setOnSpecialPower(SelectedListNumber);
		SpecialObjectsCounter++;
		// After the fifth power comes the first again.
		SelectedListNumber = SelectedListNumber % 5 + 1;
		showObjectAhead(SpecialPowerObjects[SelectedListNumber-1]);
	}
	
	public void KeyObjectCollected () {
		BonusCoinsAfterObjecCollection += BonusCoinBunch;
	}
	
	void showObjectAhead (GameObject specialObject) {
		tempPosition = specialObject.transform.position;
		tempPosition.z = PlayerPosition.position.z - DistanceFector;
		specialObject.transform.position = tempPosition;
		specialObject.SetActive(true);
	}
}
