using UnityEngine;

/// <summary>
/// Turns the powers on for their durations through PlayerMove_V_2's flags and counters. The shop sets
/// the durations after each upgrade; Start sets them from the saved upgrade levels.
/// </summary>
public class PowerManagerScript : MonoBehaviour {
	
	public static float timeIntervalOfCapCopterpower;
	public static float timeIntervalOfMegnetpower;
	public static float timeIntervalOfSuperShosepower;
	public static float timeIntervalOfSurfpower;
	public static float timeIntervalOf2xMultiplierpower;
	
	public GameObject Power2xMultiplierObject;
	public GameObject Power2xMultiplierObjectCOPY;
	
	private int intPrefsVal;
	private int added2xMultiplier;
	
	void Start () {
		// A reset calls Start again, so the powers of the run before end here.
		CancelInvoke();
		// Upgrade level n lasts 20+20*(n+1) seconds, as the shop sets it after a purchase.
		if(Prefs.GetInt("UpgradeCounterCapCounter",out intPrefsVal)) {
			timeIntervalOfCapCopterpower = 20f+20f*(intPrefsVal+1);
		}
		if(Prefs.GetInt("UpgradeCounterMagnet",out intPrefsVal)) {
			timeIntervalOfMegnetpower = 20f+20f*(intPrefsVal+1);
		}
		if(Prefs.GetInt("UpgradeCounterSuperShoes",out intPrefsVal)) {
			timeIntervalOfSuperShosepower = 20f+20f*(intPrefsVal+1);
		}
		if(Prefs.GetInt("UpgradeCounterSurfBoard",out intPrefsVal)) {
			timeIntervalOfSurfpower = 20f+20f*(intPrefsVal+1);
		}
		if(Prefs.GetInt("UpgradeCounterDoubleRun",out intPrefsVal)) {
			timeIntervalOf2xMultiplierpower = 20f+20f*(intPrefsVal+1);
		}
		Power2xMultiplierObject.SetActive(true);
		Power2xMultiplierObjectCOPY.SetActive(true);
	}
	
	public void setOff2xMultiplierPower () {
		Power2xMultiplierObject.SetActive(false);
		setOnSpecialPower(5);
	}
	
	public void setOff2xMultiplierPowerCOPY () {
		Power2xMultiplierObjectCOPY.SetActive(false);
		setOnSpecialPower(5);
	}
	
	/// <summary>
	/// 1 magnet, 2 surf board, 3 super shoes, 4 cap copter, 5 2x. A power taken again while on lasts
	/// its whole duration from then.
	/// </summary>
	public void setOnSpecialPower (int powerNumber) {
		switch(powerNumber) {
		case 1:
			PlayerMove_V_2.isMegnetPowerOn = true;
			PlayerMove_V_2.Megnet_Collected_Counter++;
			CancelInvoke("endMegnetPower");
			Invoke("endMegnetPower",timeIntervalOfMegnetpower);
			break;
		case 2:
			PlayerMove_V_2.isSurfPowerOn = true;
			PlayerMove_V_2.SurfBoard_Collected_Counter++;
			CancelInvoke("endSurfPower");
			Invoke("endSurfPower",timeIntervalOfSurfpower);
			break;
		case 3:
			PlayerMove_V_2.isSuperShosePowerOn = true;
			PlayerMove_V_2.SuperShose_Collected_Counter++;
			CancelInvoke("endSuperShosePower");
			Invoke("endSuperShosePower",timeIntervalOfSuperShosepower);
			break;
		case 4:
			PlayerMove_V_2.isFlyPowerOn = true;
			PlayerMove_V_2.CapCopter_Collected_Counter++;
			CancelInvoke("endFlyPower");
			Invoke("endFlyPower",timeIntervalOfCapCopterpower);
			break;
		case 5:
			// Taken while already on, the score is not doubled again.
			if(!PlayerMove_V_2.is2xMultiplierOn) {
				PlayerMove_V_2.is2xMultiplierOn = true;
				added2xMultiplier = PlayerMove_V_2.ScoreMultiplierVariable2x;
				PlayerMove_V_2.ScoreMultiplierVariable2x += added2xMultiplier;
			}
			PlayerMove_V_2.ScoreMultiplier_Collected_Counter++;
			CancelInvoke("end2xMultiplierPower");
			Invoke("end2xMultiplierPower",timeIntervalOf2xMultiplierpower);
			break;
		}
	}
	
	void endMegnetPower () {
		PlayerMove_V_2.isMegnetPowerOn = false;
	}
	
	void endSurfPower () {
		PlayerMove_V_2.isSurfPowerOn = false;
	}
	
	void endSuperShosePower () {
		PlayerMove_V_2.isSuperShosePowerOn = false;
	}
	
	void endFlyPower () {
		PlayerMove_V_2.isFlyPowerOn = false;
	}
	
	void end2xMultiplierPower () {
		PlayerMove_V_2.is2xMultiplierOn = false;
		// Takes back only what the start added, so a raise from the missions meanwhile stays.
		PlayerMove_V_2.ScoreMultiplierVariable2x -= added2xMultiplier;
	}
}
