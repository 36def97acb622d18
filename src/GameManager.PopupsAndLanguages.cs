/*
 * Popup button handlers for the game manager, plus a routine that fills the farm capacity and
 * hourly-earnings labels. The handlers switch GameObjects on and off and write flags to
 * PlayerPrefs, so the analytics event, the countdown start and the channel-name prompt each happen
 * only the first time. PlayerPrefs.GetInt returns 0 for a missing key, so a fresh install counts
 * as "not yet done". The label routine reads saved upgrade flags and bar levels and builds the
 * text shown beside the formatted earned, capacity and hourly values.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Hides only the reset popup and stores nothing, so it can be called repeatedly.
	/// </summary>
	public void resetgamepopUpClose()
	{
		resetgamepopUp.SetActive(false);
	}
	/// <summary>
	/// Same as resetgamepopUpClose, but for the cheat-death variant of the reset popup.
	/// </summary>
	public void resetgamepopCheatUpClose()
	{
		resetgameCheatdeathpopUp.SetActive(false);
	}


	/// <summary>
	/// The popup opens on every click, but the analytics event is sent only once per install,
	/// because of the flag check below.
	/// </summary>
	public void specialDealPopupClick()
	{
		specialDealPopup.SetActive(true);
		//earth offer event 
		if(PlayerPrefs.GetInt("specialoffer.earth")==0)
		{
			// The event is sent before the flag is written. If the app stops between the two
			// steps, the event can be sent again on the next click.
			Analytics.CustomEvent ("specialoffer.earth");
			PlayerPrefs.SetInt ("specialoffer.earth",1);
		}
	}

	public void specialDealPopupClose()
	{
		// Closing the deal popup also shows specialDealObject, which stays visible after any
		// close.
		specialDealPopup.SetActive(false);
		specialDealObject.SetActive(true);	

		// Only the first close sets cdtr's counter to 172800 and activates it. Later closes leave
		// the counter alone, so reopening and closing the popup cannot restart the countdown.
		if(PlayerPrefs.GetInt("specialdealoffercloseonce")==0)
		{
			cdtr.counterValue = 172800;	
			cdtr.activatetimer = true;
			PlayerPrefs.SetInt("specialdealoffercloseonce",1);
		}
	}

	/// <summary>
	/// Replaces the store view with the first tutorial panel and records that the tutorial was
	/// opened.
	/// </summary>
	public void tutorialPopUpClick()
	{
		store.SetActive(false);
		tutorial1.SetActive(true);
		PlayerPrefs.SetInt("tutorialPopUpClick",1);

		// Every ranking box is hidden first so that only index 1 stays visible afterwards.
		for(int i=0;i<rankingTransperntBox.Length;i++)
		{
			rankingTransperntBox[i].gameObject.SetActive(false);
		}
		// rankingTransperntBox must hold at least two elements. With fewer, this index throws
		// IndexOutOfRangeException after the loop has already hidden every box.
		rankingTransperntBox[1].gameObject.SetActive(true);
	}

	/// <summary>
	/// Showing the language popup also hides the store, so the two are never open together from
	/// this path.
	/// </summary>
	public void languagePopUpClick()
	{
		languagePopUp.SetActive(true);
		store.SetActive(false);
	}
	/// <summary>
	/// "languagepopup" is written on every close. "firsttimechannel" makes the channel-name popup
	/// follow only the first close.
	/// </summary>
	public void languagePopUpClose()
	{
		languagePopUp.SetActive(false);
		PlayerPrefs.SetInt ("languagepopup", 1);

		if(PlayerPrefs.GetInt("firsttimechannel")==0)
		{
			// The popup is shown before the flag is saved, so a crash between the two steps would
			// show it again next time.
			ChannelnamePopUp.SetActive(true);
			PlayerPrefs.SetInt("firsttimechannel",1);
		}
	}
	public void ChannelnamePopUpClose()
	{
		// Whatever the input field holds is saved as "playername", with no check for empty text.
		// If playerNameLabel has no UIInput component, GetComponent returns null and the value
		// access throws.
		ChannelnamePopUp.SetActive(false);
		PlayerPrefs.SetString("playername", playerNameLabel.GetComponent<UIInput>().value);
	}
	public void languagePopUpPopUPClose()
	{
		// Hides only the nested language popup and stores nothing.
		languagePopUpPopUP.SetActive(false);
	}
		public void englishClick()
	{
		
		
		
		
		
	}
		public void spanishClick()
	{

	
	}
	public void germanClick()
	{
		
		
		
	}
	public void frenchClick()
	{



	}
	public void chineseClick()
	{



	}
	public void russianClick()
	{
		


	}
	public void polishClick()
	{



	}
	public void portugeseClick()
	{


	}
	public void dutchClick()
	{



	}public void italianClick()
	{


	}public void koreanClick()
	{


	}
	public void turkishClick()
	{


	}
	public void arabicClick()
	{


	}
	public void hungarianClick()
	{

		
	}public void romanianClick()
	{		
		
		
	}

	/// <summary>
	/// Writes two labels. The capacity label shows earned and total capacity, and the hours label
	/// shows the hourly total. Each label gets a percentage suffix. The upgrade flags are tested
	/// from largest to smallest, and the first flag equal to 1 sets the base. The matching bar
	/// level then adds 5 per step for levels 1 to 4. Any other bar value, including 0, negative
	/// numbers or values above 4, falls to the else branch and shows only the base.
	/// </summary>
	public void commonlabeloperationvalues()
	{
		// Capacity bases are 50, 30, 15 and 5 for the four flags. With no flag set, level 0 shows
		// no percentage at all.
		if(PlayerPrefs.GetInt("operationCapacityplusfifty")==1)
		{
			// Example: with plusfifty set and bongBarValue1 at 4, the bonus is 50 + 4 × 5 = 70,
			// giving "$ <earned> / <capacity> + 70 % ". The capacity suffix ends with a space,
			// while the hours suffix does not.
			if(PlayerPrefs.GetInt("bongBarValue1")==4){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 70 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==3){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 65 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==2){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 60 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==1){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 55 % ";}
			else{farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 50 % ";}
		}
		else if(PlayerPrefs.GetInt("operationCapacityplusthirty")==1)
		{
			// The plusthirty branch is only reached when plusfifty is not 1. For example, level 3
			// gives 30 + 15 = 45.
			if(PlayerPrefs.GetInt("bongBarValue1")==4){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 50 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==3){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 45 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==2){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 40 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==1){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 35 % ";}
			else{farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 30 % ";}
		}
		else if(PlayerPrefs.GetInt("operationCapacityplusfifteen")==1)
		{
			// Fifteen-percent base. For example, level 2 gives 15 + 10 = 25, and any non-matching
			// level shows 15.
			if(PlayerPrefs.GetInt("bongBarValue1")==4){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 35 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==3){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 30 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==2){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 25 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==1){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 20 % ";}
			else{farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 15 % ";}
		}
		else if(PlayerPrefs.GetInt("operationCapacityplusfive")==1)
		{
			// Five-percent base. For example, level 1 gives 5 + 5 = 10.
			if(PlayerPrefs.GetInt("bongBarValue1")==4){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 25 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==3){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 20 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==2){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 15 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==1){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 10 % ";}
			else{farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 5 % ";}
		}
		else
		{
			// With no capacity upgrade, the bar alone decides the bonus: 5, 10, 15 or 20 for
			// levels 1 to 4. The final else omits the " + N % " part entirely.
			if(PlayerPrefs.GetInt("bongBarValue1")==4){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 20 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==3){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 15 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==2){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 10 % ";}
			else if(PlayerPrefs.GetInt("bongBarValue1")==1){farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"))+" + 5 % ";}
			else{farmTotalCapacity.text = "$ "+Calculations(PlayerPrefs.GetString ("earnedvalue"))+" / "+Calculations(PlayerPrefs.GetString ("totalcapacity"));}
		}

		// The hours label uses a separate set of flags with bases 65, 45, 30, 15 and 5, tested in
		// that order, and its level comes from bongBarValue2. The text puts the fixed unit string
		// after the value, then a line break before the percentage.
		if(PlayerPrefs.GetInt("operationPerHourplussixtyfive")==1)
		{
			// Example: with plussixtyfive set and bongBarValue2 at 4, the bonus is 65 + 20 = 85,
			// shown as "+ 85 %" on the second line.
			if(PlayerPrefs.GetInt("bongBarValue2")==4){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 85 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==3){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 80 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==2){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 75 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==1){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 70 %";}
			else{farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 65 %";}
		}
		else if(PlayerPrefs.GetInt("operationPerHourplusfortyfive")==1)
		{
			// Forty-five base. Levels 1 to 4 give 50, 55, 60 and 65, and other values show 45.
			if(PlayerPrefs.GetInt("bongBarValue2")==4){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 65 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==3){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 60 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==2){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 55 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==1){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 50 %";}
			else{farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 45 %";}
		}
		else if(PlayerPrefs.GetInt("operationPerHourplusthirty")==1)
		{
			// Thirty base. For example, level 3 gives 30 + 15 = 45.
			if(PlayerPrefs.GetInt("bongBarValue2")==4){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 50 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==3){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 45 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==2){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 40 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==1){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 35 %";}
			else{farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 30 %";}
		}
		else if(PlayerPrefs.GetInt("operationPerHourplusfifteen")==1)
		{
			// Fifteen base. For example, level 4 gives 15 + 20 = 35.
			if(PlayerPrefs.GetInt("bongBarValue2")==4){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 35 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==3){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 30 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==2){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 25 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==1){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 20 %";}
			else{farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 15 %";}
		}
		else if(PlayerPrefs.GetInt("operationPerHourplusfive")==1)
		{
			// Five base. For example, level 2 gives 5 + 10 = 15.
			if(PlayerPrefs.GetInt("bongBarValue2")==4){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 25 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==3){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 20 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==2){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 15 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==1){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 10 %";}
			else{farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 5 %";}
		}
		else
		{
			// With no hourly upgrade, levels 1 to 4 give 5 to 20. The last case drops both the
			// line break and the percentage, leaving a single-line label.
			if(PlayerPrefs.GetInt("bongBarValue2")==4){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 20 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==3){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 15 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==2){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 10 %";}
			else if(PlayerPrefs.GetInt("bongBarValue2")==1){farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間\n+ 5 %";}
			else{farmTotalHours.text = "$ "+Calculations(PlayerPrefs.GetString ("totalhrs"))+"/時間";}
		}
	}
}
