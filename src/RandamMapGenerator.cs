/*
 * Lays out map segments along negative z and keeps a window of three placed 100 units apart. Start
 * moves every map to its resting spot, picks one of five fixed three-map layouts, places them and
 * records their coin positions through one chained coroutine. Each generateNextMepAtEndOfAllMap
 * call picks a map outside the window and places it at the next z slot. It then records that map's
 * coin positions and, for the map index passed in, re-enables disabled coins one at a time at
 * their recorded spots. Map index k pairs with Coin_List_map(k+1) and Coin_List_Positions_map(k+1)
 * throughout. The position-recording chains share tempCounter, while the reactivation chains carry
 * their own counters as parameters.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// The public lists and arrays are indexed directly with no length checks, so the inspector must
/// fill them to the sizes the methods below rely on.
/// </summary>
public class RandamMapGenerator : MonoBehaviour 
{
	/// <summary>
	/// Candidate map index drawn by GetRandomWithExclusion. checkAllValue reads this field rather
	/// than taking a parameter, so it must be set before each check.
	/// </summary>
	public int RandValue;
	/// <summary>
	/// Map index picked by the latest generateNextMepAtEndOfAllMap call, always in 0 to 13.
	/// </summary>
	public int FinalRendonValueGenerated; 
	/// <summary>
	/// Excluded from the next draw as well. Before the first pick it holds its serialized value (0
	/// unless changed), so that map cannot be the first one generated. After each pick it equals
	/// the newest window slot.
	/// </summary>
	public int lastGeneratedValue;
	/// <summary>
	/// Start's layout choice. Random.Range with int bounds excludes the maximum, so this is 1 to 5,
	/// one per switch case.
	/// </summary>
	int randomValueAtStartOfLevel;


	/// <summary>
	/// Z where the next map goes. Start lays the first three at 0, -100 and -200 and leaves this at
	/// -300. Every generated map takes the current value and then lowers it by 100.
	/// </summary>
	public int CurrentZPositionToActivateMap; 

	/// <summary>
	/// Coin index shared by all position-recording chains. Each chain is started with this reset to
	/// 0, so a chain relies on no other chain stepping it at the same time.
	/// </summary>
	int tempCounter;
	int CounterOfCoinsTobeActicvate;
	int leanthOfCurrentCoinList;
	int i, j;

	/// <summary>
	/// Delay before each coin is re-enabled. The wait comes before the bound check, so a 20-coin
	/// list takes 21 waits: 21 × 0.07 ≈ 1.47 s.
	/// </summary>
	float timeToReactivateCoins;

	/// <summary>
	/// Delay between recording two coin positions. WaitForSeconds resumes on a frame, so a value
	/// this small gives roughly one coin per frame at normal frame rates.
	/// </summary>
	float timeToFetchPositionOfCoinsAtSTART;
	
	public static bool isFirstRun = true;

	/// <summary>
	/// Map segments indexed 0 to 13 by the random picks and the layout table. Start also needs a
	/// mapsIdealPosition entry for each of them.
	/// </summary>
	public List<GameObject> myListOfMaps = new List<GameObject>();
	/// <summary>
	/// Window of map indices currently laid out, oldest first. It must already hold at least three
	/// elements because slots 0 to 2 are assigned by index. Extra elements would also be placed by
	/// Start and excluded from picks.
	/// </summary>
	public List<int> myCurrentMapListNumbers = new List<int>();
	//Middle Map 1
	public List<GameObject> Coin_List_map1 = new List<GameObject>();
	/// <summary>
	/// Coin list n belongs to map index n-1. For example, Coin_List_map2 goes with map 1 and
	/// Coin_List_map11 with map 10.
	/// </summary>
	public List<GameObject> Coin_List_map2 = new List<GameObject>();
	
	//Up Map 5
	public List<GameObject> Coin_List_map3 = new List<GameObject>();
	public List<GameObject> Coin_List_map4 = new List<GameObject>();
	public List<GameObject> Coin_List_map5 = new List<GameObject>();
	public List<GameObject> Coin_List_map6 = new List<GameObject>();
	public List<GameObject> Coin_List_map7 = new List<GameObject>();
	
	
	//Straight Map 0
	public List<GameObject> Coin_List_map8 = new List<GameObject>();
	public List<GameObject> Coin_List_map9 = new List<GameObject>();
	public List<GameObject> Coin_List_map10 = new List<GameObject>();
	public List<GameObject> Coin_List_map11 = new List<GameObject>();
	
	//DOwn Map 10
	public List<GameObject> Coin_List_map12 = new List<GameObject>();
	public List<GameObject> Coin_List_map13 = new List<GameObject>();
	public List<GameObject> Coin_List_map14 = new List<GameObject>();

	/// <summary>
	/// Recorded positions, parallel to the coin list with the same number. Slots are assigned by
	/// index and never added, so each list must be at least as long as its coin list.
	/// </summary>
	public List<Vector3> Coin_List_Positions_map1 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map2 = new List<Vector3>();
	
	public List<Vector3> Coin_List_Positions_map3 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map4 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map5 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map6 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map7 = new List<Vector3>();
	
	public List<Vector3> Coin_List_Positions_map8 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map9 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map10 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map11 = new List<Vector3>();
	
	public List<Vector3> Coin_List_Positions_map12 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map13 = new List<Vector3>();
	public List<Vector3> Coin_List_Positions_map14 = new List<Vector3>();

	/// <summary>
	/// Objects that ResetWholeGame turns off.
	/// </summary>
	public GameObject[] allPowers;
	public PlayerMove_V_2 mainPlayerScript;
	public PauseTime_GUI pauseTimeScript;
	/// <summary>
	/// Scripts whose Start ResetWholeGame runs again by name. If this component is listed, its own
	/// Start re-randomizes the layout.
	/// </summary>
	public MonoBehaviour[] allScripts;
	/// <summary>
	/// Static handle to whichever instance ran Awake last.
	/// </summary>
	public static RandamMapGenerator Instance;
	
	/// <summary>
	/// Resting position for each map index. Start sends map k to entry k before choosing the
	/// layout, so maps outside the window wait at these spots.
	/// </summary>
	public Vector3[] mapsIdealPosition= new Vector3[14];

    void Awake()
    {
        Instance = this;
        
    }

	/// <summary>
	/// Returns the game to its starting state. It schedules Awake on the pause script and Start on
	/// each listed script, turns off every power object, moves the player to a fixed spawn point
	/// and disables the player's movement script.
	/// </summary>
	public void ResetWholeGame()
	{	
		// Invoke with zero delay schedules the named method rather than calling it inside this
		// method, so the lines below run before it.
		pauseTimeScript.Invoke("Awake", 0);
		foreach (GameObject myPow in allPowers)
		{
			myPow.SetActive(false);
		}
		foreach (MonoBehaviour allscript in allScripts)
		{
			// Unity's object truth test skips entries that are unassigned or destroyed.
			if (allscript)
			allscript.Invoke("Start", 0);
		}
		mainPlayerScript.transform.position = new Vector3( -0.09966487f, 0.03100211f ,72.25043f );
		// A disabled script gets no Update calls until it is enabled again, so the player stays
		// put after the reset.
		mainPlayerScript.enabled = false;
	}
	// Use this for initialization
	void Start () 
	{
		// Advanced once per map, so map k is paired with mapsIdealPosition entry k.
		int mapCounterTemp = 0;
		foreach (GameObject myMap in myListOfMaps)
		{
			myMap.transform.position = mapsIdealPosition[mapCounterTemp];
			mapCounterTemp ++;
		}
		timeToReactivateCoins = 0.07f;
		timeToFetchPositionOfCoinsAtSTART = 0.004f;
		
		tempCounter = 0;
		CounterOfCoinsTobeActicvate = 0;
		leanthOfCurrentCoinList = 0;
				
		// The layout starts at z 0 and steps toward negative z.
		CurrentZPositionToActivateMap = 0;
		randomValueAtStartOfLevel = Random.Range(1,6);

		// Each case fills the window with three distinct indices from 0, 1, 5 and 10. The
		// coin-recording sequence started below must use the same case so the right lists are
		// recorded.
		switch(randomValueAtStartOfLevel)
		{
		case 1:
			myCurrentMapListNumbers[0] = 0; //staright
			myCurrentMapListNumbers[1] = 1; //Middle
			myCurrentMapListNumbers[2] = 5; // Upper
			break;
		case 2:
			myCurrentMapListNumbers[0] = 1; // Middle
			myCurrentMapListNumbers[1] = 10; // down
			myCurrentMapListNumbers[2] = 0; // straight
			break;
		case 3:
		
			//5 , 10 , 1
			myCurrentMapListNumbers[0] = 5;//upper
			myCurrentMapListNumbers[1] = 10;//down
			myCurrentMapListNumbers[2] = 1;//middle
			break;
		case 4:
			myCurrentMapListNumbers[0] = 10;
			myCurrentMapListNumbers[1] = 0;
			myCurrentMapListNumbers[2] = 5;
			break;
		case 5:
			
			myCurrentMapListNumbers[0] = 0;
			myCurrentMapListNumbers[1] = 5;
			myCurrentMapListNumbers[2] = 1;
			break;
		}
		// With three slots this places maps at 0, -100 and -200. It leaves -300 as the slot for
		// the first generated map.
		for (int i = 0; i < myCurrentMapListNumbers.Count; i++)
		{
			myListOfMaps[myCurrentMapListNumbers[i]].transform.position = new Vector3(0, 0, CurrentZPositionToActivateMap);
			CurrentZPositionToActivateMap -= 100;
		}
		// Runs after the maps are placed, so the recorded positions are taken where the maps now
		// sit. Maps left at mapsIdealPosition get no positions recorded here.
		switch(randomValueAtStartOfLevel)
		{
		case 1:
			StartSequenceOfCoinPositionfatching_Case1();
			break;
		case 2:
			StartSequenceOfCoinPositionfatching_Case2();
			break;
		case 3:
			StartSequenceOfCoinPositionfatching_Case3();
			break;
		case 4:
			StartSequenceOfCoinPositionfatching_Case4();
			break;
		case 5:
			StartSequenceOfCoinPositionfatching_Case5();
			break;
		}
	}
	
	
	/// <summary>
	/// lastMapvalue picks whose coins come back. Values outside 0 to 13 start no reactivation.
	/// Example: with window [0, 1, 5] and z slot -300, a pick of 7 puts map 7 at -300, records
	/// Coin_List_map8, lowers the slot to -400 and makes the window [1, 5, 7].
	/// </summary>
	public void generateNextMepAtEndOfAllMap(int lastMapvalue)
	{
		// Never returns a window map or the previous pick.
		FinalRendonValueGenerated = GetRandomWithExclusion();
		lastGeneratedValue = FinalRendonValueGenerated;
		// The map is moved before its fetch chain starts. That chain waits before its first read,
		// so it sees the new placement.
		myListOfMaps[FinalRendonValueGenerated].transform.position = new Vector3(0, 0, CurrentZPositionToActivateMap);
		//wait until the coin positioning on the new map , about 35 wait needed .
		switch (FinalRendonValueGenerated)
		{
			case 0:
				// The shared counter restarts here for the new chain. Any earlier chain still
				// running steps the same counter.
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_1());
				break;
			case 1:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_2());
				break;
			case 2:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_3());
				break;
			case 3:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_4());
				break;
			case 4:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_5());
				break;
			case 5:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_6());
				break;
			case 6:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_7());
				break;
			case 7:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_8());
				break;
			case 8:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_9());
				break;
			case 9:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_10());
				break;
			case 10:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_11());
				break;
			case 11:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_12());
				break;
			case 12:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_13());
				break;
			case 13:
				tempCounter = 0;
				StartCoroutine(fetchPositionOfAllCoinsMap_14());
				break;
		}
		// Keeps 100 units between each map and the next one placed.
		CurrentZPositionToActivateMap -= 100;
		//shift list one step to front
		myCurrentMapListNumbers[0] = myCurrentMapListNumbers[1];
		myCurrentMapListNumbers[1] = myCurrentMapListNumbers[2];
		// The new pick becomes the newest slot. Old slot 0 drops out and can be drawn again on the
		// next call.
		myCurrentMapListNumbers[2] = FinalRendonValueGenerated;
		// Coins go back to whatever the matching positions list holds. If a map's positions were
		// never recorded, that is the list's existing contents.
		switch (lastMapvalue)
		{
			case 0:
				//get length of current map coin list
				leanthOfCurrentCoinList = Coin_List_map1.Count;
				// CounterOfCoinsTobeActicvate and leanthOfCurrentCoinList are set here and handed to
				// the chain, which counts on its own copy, so a chain started later leaves it alone.
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap1(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 1:
				leanthOfCurrentCoinList = Coin_List_map2.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap2(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 2:
				leanthOfCurrentCoinList = Coin_List_map3.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap3(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;	
			case 3:
				leanthOfCurrentCoinList = Coin_List_map4.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap4(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;	
			case 4:
				leanthOfCurrentCoinList = Coin_List_map5.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap5(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;	
			case 5:
				leanthOfCurrentCoinList = Coin_List_map6.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap6(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 6:
				leanthOfCurrentCoinList = Coin_List_map7.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap7(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 7:
				leanthOfCurrentCoinList = Coin_List_map8.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap8(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 8:
				leanthOfCurrentCoinList = Coin_List_map9.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap9(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 9:
				leanthOfCurrentCoinList = Coin_List_map10.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap10(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 10:
				leanthOfCurrentCoinList = Coin_List_map11.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap11(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 11:
				leanthOfCurrentCoinList = Coin_List_map12.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap12(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 12:
				leanthOfCurrentCoinList = Coin_List_map13.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap13(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
			case 13:
				leanthOfCurrentCoinList = Coin_List_map14.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap14(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
				break;
		}
	}
	
	/// <summary>
	/// Rejection sampling over 0 to 13: draw, then redraw while checkAllValue rejects the value. At
	/// most four values are excluded, leaving at least ten, so each draw succeeds with a chance of
	/// at least 10/14.
	/// </summary>
	int GetRandomWithExclusion()
	{
		RandValue = Random.Range(0, 14);
		while(checkAllValue())
		{
			RandValue = Random.Range(0, 14);
		}
		return RandValue;
	}
	
	
	/// <summary>
	/// Returns true when RandValue equals any window slot or lastGeneratedValue. It scans the whole
	/// window without stopping early, and duplicate slots just exclude the same value.
	/// </summary>
	bool checkAllValue()
	{
		bool isExcluded = false;
		for (int i = 0 ; i < myCurrentMapListNumbers.Count ; i++)
		{
			if(RandValue == myCurrentMapListNumbers[i])
			{
				isExcluded = true;
			}	
		}
		if (RandValue ==  lastGeneratedValue)
		{
			isExcluded = true;
		}
		if (isExcluded)
		{
			return true;
		}
		else 
			return false;
	}

	/// <summary>
	/// One step of a self-restarting chain. It waits, handles the coin at the given index, then
	/// starts a fresh coroutine for the next index. An empty list costs one wait and does nothing.
	/// n coins cost n + 1 waits.
	/// </summary>
	IEnumerator CoinActivationOfmap1(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map1[CounterOfCoinsTobeActicvate].active)
			{
				// The position is restored before enabling, so the coin appears at its recorded
				// spot and not where it was left. Coins that are still active are skipped and keep
				// their current position.
				Coin_List_map1[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map1[CounterOfCoinsTobeActicvate];
				Coin_List_map1[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			// This starts a new coroutine instead of looping, so this one ends here. Stopping the
			// first coroutine by reference would not stop the ones it started.
			StartCoroutine(CoinActivationOfmap1(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}
	
	/// <summary>
	/// Same steps as CoinActivationOfmap1, for map index 1 with Coin_List_map2 and its positions.
	/// </summary>
	IEnumerator CoinActivationOfmap2(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map2[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map2[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map2[CounterOfCoinsTobeActicvate];
				Coin_List_map2[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap2(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}
	
	
	/// <summary>
	/// Reactivation chain for map index 2, using Coin_List_map3 and Coin_List_Positions_map3.
	/// </summary>
	IEnumerator CoinActivationOfmap3(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map3[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map3[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map3[CounterOfCoinsTobeActicvate];
				Coin_List_map3[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap3(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	
	/// <summary>
	/// Reactivation chain for map index 3. Both lists must have a slot for every index up to the
	/// length passed in.
	/// </summary>
	IEnumerator CoinActivationOfmap4(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map4[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map4[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map4[CounterOfCoinsTobeActicvate];
				Coin_List_map4[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap4(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	
	/// <summary>
	/// Reactivation chain for map index 4, over Coin_List_map5 and its positions.
	/// </summary>
	IEnumerator CoinActivationOfmap5(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map5[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map5[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map5[CounterOfCoinsTobeActicvate];
				Coin_List_map5[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap5(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 5, one of the four maps used in the starting layouts.
	/// </summary>
	IEnumerator CoinActivationOfmap6(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map6[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map6[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map6[CounterOfCoinsTobeActicvate];
				Coin_List_map6[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap6(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 6, over Coin_List_map7.
	/// </summary>
	IEnumerator CoinActivationOfmap7(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map7[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map7[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map7[CounterOfCoinsTobeActicvate];
				Coin_List_map7[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap7(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 7, over Coin_List_map8.
	/// </summary>
	IEnumerator CoinActivationOfmap8(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map8[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map8[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map8[CounterOfCoinsTobeActicvate];
				Coin_List_map8[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap8(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 8, over Coin_List_map9.
	/// </summary>
	IEnumerator CoinActivationOfmap9(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map9[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map9[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map9[CounterOfCoinsTobeActicvate];
				Coin_List_map9[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap9(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 9, over Coin_List_map10.
	/// </summary>
	IEnumerator CoinActivationOfmap10(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map10[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map10[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map10[CounterOfCoinsTobeActicvate];
				Coin_List_map10[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap10(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 10, one of the starting-layout maps, over Coin_List_map11.
	/// </summary>
	IEnumerator CoinActivationOfmap11(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map11[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map11[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map11[CounterOfCoinsTobeActicvate];
				Coin_List_map11[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap11(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 11, over Coin_List_map12.
	/// </summary>
	IEnumerator CoinActivationOfmap12(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map12[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map12[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map12[CounterOfCoinsTobeActicvate];
				Coin_List_map12[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap12(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 12, over Coin_List_map13.
	/// </summary>
	IEnumerator CoinActivationOfmap13(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map13[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map13[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map13[CounterOfCoinsTobeActicvate];
				Coin_List_map13[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap13(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}

	/// <summary>
	/// Reactivation chain for map index 13, the highest index the random pick can return.
	/// </summary>
	IEnumerator CoinActivationOfmap14(int CounterOfCoinsTobeActicvate, int leanthOfCurrentCoinList)
	{
		yield return new WaitForSeconds(timeToReactivateCoins);
		if(CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			//to see if the object is active already. if not then alone reactivate the item.
			if(!Coin_List_map14[CounterOfCoinsTobeActicvate].active)
			{
				Coin_List_map14[CounterOfCoinsTobeActicvate].transform.position = Coin_List_Positions_map14[CounterOfCoinsTobeActicvate];
				Coin_List_map14[CounterOfCoinsTobeActicvate].SetActive(true);
			}
			CounterOfCoinsTobeActicvate ++;
			StartCoroutine(CoinActivationOfmap14(CounterOfCoinsTobeActicvate, leanthOfCurrentCoinList));
		}
	}
	
	
	/// <summary>
	/// Records the world position of each coin in Coin_List_map1, the list for map index 0, into
	/// the matching slot, one coin per wait. It steps the shared tempCounter, which the caller sets
	/// to 0 first. It ends once the counter reaches the list length and starts nothing further.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_1()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map1.Count)
		{
			// This is an indexed write, so the positions list must already have this slot.
			Coin_List_Positions_map1[tempCounter] = Coin_List_map1[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_1());
		}
	}
	/// <summary>
	/// Same as the map index 0 version, for map index 1 and Coin_List_map2.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_2()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map2.Count)
		{
			Coin_List_Positions_map2[tempCounter] = Coin_List_map2[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_2());
		}
	}
	
	/// <summary>
	/// Position recording for map index 2.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_3()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map3.Count)
		{
			Coin_List_Positions_map3[tempCounter] = Coin_List_map3[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_3());
		}
	}
	/// <summary>
	/// Position recording for map index 3.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_4()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map4.Count)
		{
			Coin_List_Positions_map4[tempCounter] = Coin_List_map4[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_4());
		}
	}
	/// <summary>
	/// Position recording for map index 4.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_5()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map5.Count)
		{
			Coin_List_Positions_map5[tempCounter] = Coin_List_map5[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_5());
		}
	}
	/// <summary>
	/// Position recording for map index 5.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_6()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map6.Count)
		{
			Coin_List_Positions_map6[tempCounter] = Coin_List_map6[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_6());
		}
	}
	/// <summary>
	/// Position recording for map index 6.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_7()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map7.Count)
		{
			Coin_List_Positions_map7[tempCounter] = Coin_List_map7[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_7());
		}
	}
	/// <summary>
	/// Position recording for map index 7.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_8()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map8.Count)
		{
			Coin_List_Positions_map8[tempCounter] = Coin_List_map8[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_8());
		}
	}
	/// <summary>
	/// Position recording for map index 8.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_9()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map9.Count)
		{
			Coin_List_Positions_map9[tempCounter] = Coin_List_map9[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_9());
		}
	}
	/// <summary>
	/// Position recording for map index 9.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_10()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map10.Count)
		{
			Coin_List_Positions_map10[tempCounter] = Coin_List_map10[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_10());
		}
	}
	/// <summary>
	/// Position recording for map index 10.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_11()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map11.Count)
		{
			Coin_List_Positions_map11[tempCounter] = Coin_List_map11[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_11());
		}
	}
	
	/// <summary>
	/// Position recording for map index 11.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_12()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map12.Count)
		{
			Coin_List_Positions_map12[tempCounter] = Coin_List_map12[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_12());
		}
	}IEnumerator fetchPositionOfAllCoinsMap_13()
	{
		// Position recording for map index 12. The coroutine it restarts is this same map-12
		// version.
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map13.Count)
		{
			Coin_List_Positions_map13[tempCounter] = Coin_List_map13[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_13());
		}
	}
	/// <summary>
	/// Position recording for map index 13.
	/// </summary>
	IEnumerator fetchPositionOfAllCoinsMap_14()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map14.Count)
		{
			Coin_List_Positions_map14[tempCounter] = Coin_List_map14[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_14());
		}
	}
	
	
	
	/// <summary>
	/// Delays only a coroutine that yields on it. Started on its own, it just ends after the wait
	/// with no other effect.
	/// </summary>
	IEnumerator waitForCustomSeconds(float waitCustomtime)
	{
		yield return new WaitForSeconds(waitCustomtime);
	}
	/*WAiTING SEQUENCE OF FEACHING THE FIRST 3 MAPPS */
	void StartSequenceOfCoinPositionfatching_Case1()
	{
		// Layout 1 records the lists for maps 0, 1 and 5, in window order. With three 20-coin
		// lists that is 3 × (20 + 1) = 63 waits, since each list spends one extra wait before
		// handing off.
		tempCounter = 0;
		StartCoroutine(fetchPositionOfAllCoinsMap_1_Case1());
	}
	IEnumerator fetchPositionOfAllCoinsMap_1_Case1()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map1.Count)
		{
			Coin_List_Positions_map1[tempCounter] = Coin_List_map1[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_1_Case1());
		}
		else if (tempCounter == Coin_List_map1.Count)
		{
			// The counter is reset before handing off so the next list starts at its first coin.
			// If another chain has pushed the counter past the count, neither branch runs and the
			// sequence ends here.
			tempCounter = 0;
			StartCoroutine(fetchPositionOfAllCoinsMap_2_Case1());
		}
	}
	
	IEnumerator fetchPositionOfAllCoinsMap_2_Case1()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map2.Count)
		{
			Coin_List_Positions_map2[tempCounter] = Coin_List_map2[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_2_Case1());
		}
		else if (tempCounter == Coin_List_map2.Count)
		{
			tempCounter = 0;
			// The third list in layout 1 is Coin_List_map6, for map index 5.
			StartCoroutine(fetchPositionOfAllCoinsMap_6_Case1());
		}
	}
	
	IEnumerator fetchPositionOfAllCoinsMap_6_Case1()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map6.Count)
		{
			Coin_List_Positions_map6[tempCounter] = Coin_List_map6[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_6_Case1());
		}
		else if (tempCounter == Coin_List_map6.Count)
		{
			// This is the end of the sequence, and it leaves the counter at 0.
			tempCounter = 0;
		}
	}
	
	/*WAiTING SEQUENCE OF FEACHING THE second 3 MAPPS */
	void StartSequenceOfCoinPositionfatching_Case2()
	{
		// Layout 2 covers maps 1, 10 and 0, so it records lists 2, 11 and 1 in that order.
		tempCounter = 0;
		StartCoroutine(fetchPositionOfAllCoinsMap_2_Case2());
	}
	IEnumerator fetchPositionOfAllCoinsMap_2_Case2()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map2.Count)
		{
			Coin_List_Positions_map2[tempCounter] = Coin_List_map2[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_2_Case2());
		}
		else if (tempCounter == Coin_List_map2.Count)
		{
			tempCounter = 0;
			// The next list is Coin_List_map11, for map index 10, the second window slot.
			StartCoroutine(fetchPositionOfAllCoinsMap_11_Case2());
		}
	}
	
	IEnumerator fetchPositionOfAllCoinsMap_11_Case2()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map11.Count)
		{
			Coin_List_Positions_map11[tempCounter] = Coin_List_map11[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_11_Case2());
		}
		else if (tempCounter == Coin_List_map11.Count)
		{
			tempCounter = 0;
			// The final list is Coin_List_map1, for map index 0.
			StartCoroutine(fetchPositionOfAllCoinsMap_1_Case2());
		}
	}
	IEnumerator fetchPositionOfAllCoinsMap_1_Case2()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map1.Count)
		{
			Coin_List_Positions_map1[tempCounter] = Coin_List_map1[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_1_Case2());
		}
		else if (tempCounter == Coin_List_map1.Count)
		{
			// The sequence ends with the counter back at 0.
			tempCounter = 0;
		}
	}

		/*WAiTING SEQUENCE OF FEACHING THE 3rd 3 MAPPS */
	void StartSequenceOfCoinPositionfatching_Case3()
	{
		// Layout 3 covers maps 5, 10 and 1, so it records lists 6, 11 and 2.
		tempCounter = 0;
		StartCoroutine(fetchPositionOfAllCoinsMap_6_Case3());
	}
	IEnumerator fetchPositionOfAllCoinsMap_6_Case3()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map6.Count)
		{
			Coin_List_Positions_map6[tempCounter] = Coin_List_map6[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_6_Case3());
		}
		else if (tempCounter == Coin_List_map6.Count)
		{
			tempCounter = 0;
			// Hands off to map index 10's list once every coin of list 6 has been recorded.
			StartCoroutine(fetchPositionOfAllCoinsMap_11_Case3());
		}
	}
	
	IEnumerator fetchPositionOfAllCoinsMap_11_Case3()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map11.Count)
		{
			Coin_List_Positions_map11[tempCounter] = Coin_List_map11[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_11_Case3());
		}
		else if (tempCounter == Coin_List_map11.Count)
		{
			tempCounter = 0;
			// The last hand-off in layout 3 goes to Coin_List_map2, for map index 1.
			StartCoroutine(fetchPositionOfAllCoinsMap_2_Case3());
		}
	}
	
	IEnumerator fetchPositionOfAllCoinsMap_2_Case3()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map2.Count)
		{
			Coin_List_Positions_map2[tempCounter] = Coin_List_map2[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_2_Case3());
		}
		else if (tempCounter == Coin_List_map2.Count)
		{
			// The sequence ends with the counter reset.
			tempCounter = 0;
		}
	}
	
		/*WAiTING SEQUENCE OF FEACHING THE 4th 3 MAPPS */
	void StartSequenceOfCoinPositionfatching_Case4()
	{
		// Layout 4 covers maps 10, 0 and 5, so it records lists 11, 1 and 6.
		tempCounter = 0;
		StartCoroutine(fetchPositionOfAllCoinsMap_11_Case4());
	}
	IEnumerator fetchPositionOfAllCoinsMap_11_Case4()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map11.Count)
		{
			Coin_List_Positions_map11[tempCounter] = Coin_List_map11[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_11_Case4());
		}
		else if (tempCounter == Coin_List_map11.Count)
		{
			tempCounter = 0;
			// Moves on to Coin_List_map1, for map index 0.
			StartCoroutine(fetchPositionOfAllCoinsMap_1_Case4());
		}
	}
	
	IEnumerator fetchPositionOfAllCoinsMap_1_Case4()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map1.Count)
		{
			Coin_List_Positions_map1[tempCounter] = Coin_List_map1[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_1_Case4());
		}
		else if (tempCounter == Coin_List_map1.Count)
		{
			tempCounter = 0;
			// The last list in layout 4 is Coin_List_map6, for map index 5.
			StartCoroutine(fetchPositionOfAllCoinsMap_6_Case4());
		}
	}
	IEnumerator fetchPositionOfAllCoinsMap_6_Case4()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map6.Count)
		{
			Coin_List_Positions_map6[tempCounter] = Coin_List_map6[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_6_Case4());
		}
		else if (tempCounter == Coin_List_map6.Count)
		{
			// The sequence ends with the counter reset.
			tempCounter = 0;
		}
	}
	
		/*WAiTING SEQUENCE OF FEACHING THE 5th 3 MAPPS */
	void StartSequenceOfCoinPositionfatching_Case5()
	{
		// Layout 5 covers maps 0, 5 and 1, so it records lists 1, 6 and 2.
		tempCounter = 0;
		StartCoroutine(fetchPositionOfAllCoinsMap_1_Case5());
	}
	IEnumerator fetchPositionOfAllCoinsMap_1_Case5()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map1.Count)
		{
			Coin_List_Positions_map1[tempCounter] = Coin_List_map1[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_1_Case5());
		}
		else if (tempCounter == Coin_List_map1.Count)
		{
			tempCounter = 0;
			// Moves on to Coin_List_map6, for map index 5.
			StartCoroutine(fetchPositionOfAllCoinsMap_6_Case5());
		}
	}
	
	IEnumerator fetchPositionOfAllCoinsMap_6_Case5()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map6.Count)
		{
			Coin_List_Positions_map6[tempCounter] = Coin_List_map6[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_6_Case5());
		}
		else if (tempCounter == Coin_List_map6.Count)
		{
			tempCounter = 0;
			// The last list in layout 5 is Coin_List_map2, for map index 1.
			StartCoroutine(fetchPositionOfAllCoinsMap_2_Case5());
		}
	}
	IEnumerator fetchPositionOfAllCoinsMap_2_Case5()
	{
		yield return new WaitForSeconds(timeToFetchPositionOfCoinsAtSTART);
		if(tempCounter < Coin_List_map2.Count)
		{
			Coin_List_Positions_map2[tempCounter] = Coin_List_map2[tempCounter].transform.position;
			tempCounter ++;
			StartCoroutine(fetchPositionOfAllCoinsMap_2_Case5());
		}
		else if (tempCounter == Coin_List_map2.Count)
		{
			// The sequence ends with the counter at 0, ready for the next chain that resets it.
			tempCounter = 0;
		}
	}
	
}
