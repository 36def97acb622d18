/*
 * Runs the special-offer countdown. While the "specialdealoffercloseonce" pref is 1, a coroutine
 * that restarts itself takes one from counterValue every second, and Update shows that value as
 * days:hours:minutes:seconds. Once it drops below zero, the offer prefs are cleared and
 * gm.specialDealObject is hidden. Pausing saves the time and the count, and regaining focus
 * subtracts the seconds spent away.
 */
using UnityEngine;
using System.Collections;

public class CountDownTimerRoom2 : MonoBehaviour {
	//create clock value in our var
	private System.DateTime currentDate;//get current date
	private System.DateTime oldDate;
	private int value;
	public bool activatetimer;
	private GameManager gm;
	public UILabel submarinePopUpLabel;
	public int counterValue = 20;

	// Use this for initialization
	void Start () {

		activatetimer = true;

		gm = (GameManager)FindObjectOfType(typeof(GameManager));
	}

	// Update is called once per frame
	void Update () {
		if(PlayerPrefs.GetInt("specialdealoffercloseonce")==1){
			if(counterValue < 0){
				
				PlayerPrefs.SetInt("specialdealofferonetime",0);
				PlayerPrefs.SetInt("specialdealoffer",0);
				PlayerPrefs.SetInt("specialdealoffercloseonce",0);
				gm.specialDealObject.SetActive(false);
				
				counterValue = 1;
				StopCoroutine("StartCounter");
				
			}else{
								// Example: a counterValue of 3725 is 0 days, 1 hour, 2 minutes and
								// 5 seconds, shown as "00:01:02:05".
								System.TimeSpan t = System.TimeSpan.FromSeconds( counterValue );
								string answer = string.Format("{0:D2}:{1:D2}:{2:D2}:{3:D2}", 
				                              t.Days, 
				                              t.Hours, 
				                              t.Minutes, 
				                              t.Seconds);
				
				submarinePopUpLabel.text = answer;
			}
		}
		
		if(activatetimer == true && PlayerPrefs.GetInt("specialdealoffercloseonce")==1){
			// Stopping first means only one counting chain stays alive.
			StopCoroutine("StartCounter");
			StartCoroutine("StartCounter");
			activatetimer = false;
		}
	}
	
	void OnApplicationPause(bool isGamePause){
		if(isGamePause){
			GoToMinimize();
		}
	}
	
	
	void OnApplicationFocus(bool isGameFocus){
		
		//means active
		if(isGameFocus){
			GoToMaximize();
		}
	}
	
	/// <summary>
	/// Each run waits a second, counts down, saves the count and time, then starts a fresh copy of itself;
	/// StopCoroutine with this name ends the chain.
	/// </summary>
	IEnumerator StartCounter(){
		yield return new WaitForSeconds(1.0f);
		counterValue--;
		PlayerPrefs.SetInt("specialfoodtimer",counterValue);
		PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
		StartCoroutine("StartCounter");
	}
	
	
	public void GoToMinimize() {
		PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
		PlayerPrefs.SetInt("specialfoodtimer",counterValue);
		PlayerPrefs.SetInt("specialdealoffer",PlayerPrefs.GetInt("specialdealoffer")+1);
	}
	
	public void GoToMaximize() {
		currentDate = System.DateTime.Now;
		long temp = System.Convert.ToInt64(PlayerPrefs.GetString("sysStringSpecialfood"));
		oldDate = System.DateTime.FromBinary(temp);
		// Subtracts the whole seconds since the saved time from the saved count, so 600 with 125.7
		// s away gives 475; the time is re-saved so a later focus event subtracts only the gap
		// since then.
		counterValue = PlayerPrefs.GetInt("specialfoodtimer") - (int)((currentDate - oldDate).TotalSeconds);
		PlayerPrefs.SetInt("specialfoodtimer",counterValue);
		PlayerPrefs.SetString("sysStringSpecialfood", System.DateTime.Now.ToBinary().ToString());
	}
}
