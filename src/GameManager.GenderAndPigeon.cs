/*
 * Handles three UI features of the game controller, with progress kept in PlayerPrefs as decimal
 * strings that are parsed into BigInteger on each use and written back. The first is the founder
 * gender choice, stored as two int keys set opposite to each other. The second is a pigeon that
 * appears once enough qualifying calls pass with no panel open, and that adds a random 2% or 5% of
 * gamescore when tapped. The third is timerFun, which adds territory income and its bonuses to
 * several running totals on each call and schedules a delayed level recalculation that also raises
 * the store notification icon once per score band.
 */
using UnityEngine;
using System.Collections;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	public void doubleBalanceIAPPopupClick(){

		doubleBalanceIAPPopup.SetActive (false);

	}

	/// <summary>
	/// Sets both keys so exactly one of them is 1, which selectGenderPopUpClick reads back. Index 0
	/// of GenderTransperntBox is the male highlight and index 1 the female one, and the three
	/// founder object pairs are switched to match.
	/// </summary>
	public void charcterMaleClick(){

		PlayerPrefs.SetInt ("male", 1);
		PlayerPrefs.SetInt ("female", 0);

		founderMale.SetActive (true);
		founderFemale.SetActive (false);
		GenderTransperntBox [0].gameObject.SetActive (true);
		GenderTransperntBox [1].gameObject.SetActive (false);

		RepfounderMale.SetActive (true);
		RepfounderFemale.SetActive (false);

		RepfounderMalePopUp.SetActive (true);
		RepfounderFemalePopUp.SetActive (false);

	}

	public void charcterFemaleClick(){

		PlayerPrefs.SetInt ("female", 1);
		PlayerPrefs.SetInt ("male", 0);

		founderMale.SetActive (false);
		founderFemale.SetActive (true);
		GenderTransperntBox [0].gameObject.SetActive (false);
		GenderTransperntBox [1].gameObject.SetActive (true);

		RepfounderMale.SetActive (false);
		RepfounderFemale.SetActive (true);

		RepfounderMalePopUp.SetActive (false);
		RepfounderFemalePopUp.SetActive (true);

	}

	/// <summary>
	/// GetInt returns 0 for a missing key, so the tutorial also reopens on a fresh install where
	/// didtutorialfinish was never written.
	/// </summary>
	public void selectGenderPopUpClose(){

		selectGenderPopUp.SetActive (false);
		if (PlayerPrefs.GetInt ("didtutorialfinish") == 0) {
			tutorial.SetActive (true);
		}

	}

	/// <summary>
	/// If neither key is 1, as before any choice, both highlight boxes keep their current state.
	/// The female check runs second, so it would decide if both keys were 1.
	/// </summary>
	public void selectGenderPopUpClick(){
		selectGenderPopUp.SetActive (true);
		if (PlayerPrefs.GetInt ("male") == 1) {
			GenderTransperntBox [0].gameObject.SetActive (true);
			GenderTransperntBox [1].gameObject.SetActive (false);
		}
		if (PlayerPrefs.GetInt ("female") == 1) {
			GenderTransperntBox [0].gameObject.SetActive (false);
			GenderTransperntBox [1].gameObject.SetActive (true);
		}
	}

	/// <summary>
	/// Any listed panel being open, or an unfinished tutorial, pauses the counter without resetting
	/// it. Nothing here sets pegionObjectTimer back to zero.
	/// </summary>
	void pegionObjectFun(){
		
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !EditMenu.activeSelf && !ExitLayout.activeSelf && PlayerPrefs.GetInt ("didtutorialfinish") == 1) {

			pegionObjectTimer++;
			// Counts calls rather than seconds; the bird shows on the 26th qualifying call and
			// stays shown until birdArrival hides it after its flight and restarts the count.
			if (pegionObjectTimer > 25) {

				pegionObject.SetActive (true);
			}
		}
	}

	/// <summary>
	/// Random.Range with int arguments excludes the upper bound, so MyValue is 0 to 99, half even
	/// and half odd, and each bonus has an even chance. Even gives 2% with integer truncation:
	/// gamescore 1234 becomes 1234 + 2468/100 = 1258. Odd gives 5%: 1234 + 6170/100 = 1295. Scores
	/// under 50 gain nothing on the 2% branch.
	/// </summary>
	public void birdButtonClick(){
		pegionNormal.SetActive (false);
		pegionWhite.SetActive (true);

		int MyValue= Random.Range(0, 100);

		if (MyValue % 2 == 0) {

			tempmynumber54 =(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))*2);
			tempmynumber55 = (tempmynumber54 / 100);

			tempmynumber56 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber55;
			PlayerPrefs.SetString ("gamescore", tempmynumber56.ToString ());
		} else {

			tempmynumber54 =(BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))*5);
			tempmynumber55 = (tempmynumber54 / 100);

			tempmynumber56 = BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumber55;
			PlayerPrefs.SetString ("gamescore", tempmynumber56.ToString ());
		}

		// Stores only the bonus amount, not the new total.
		PlayerPrefs.SetString ("birdbonus", tempmynumber55.ToString());
		// birdArrival stays disabled for the two seconds of the white pigeon animation and is
		// enabled again by waitforpegionObject.
		pegionObject.transform.GetComponent<birdArrival> ().enabled = false;
		pegionWhite.transform.GetComponent<UI2DSpriteAnimation> ().Play ();
		// Spawns labels[2] under myobjectpos1 at local offset (10, -50) with unit scale.
		myObject11 = Instantiate (labels [2], transform.position, Quaternion.identity) as GameObject;
		myObject11.transform.parent = myobjectpos1.transform;
		myObject11.transform.localScale = new Vector3(1f, 1f, 1f);
		myObject11.transform.localPosition = new Vector3 (10f, -50f, 0f);
		audio.Stop ();
		StartCoroutine(waitforpegionObject(2f));
	}

	/// <summary>
	/// Hides the white pigeon and re-enables birdArrival after the delay. pegionNormal is not
	/// reactivated here.
	/// </summary>
	IEnumerator waitforpegionObject(float wait)
	{
		yield return new WaitForSeconds (wait);
		pegionWhite.SetActive (false);
		pegionObject.transform.GetComponent<birdArrival> ().enabled = true;
	}

	public void createNewGamePopUpClose(){
		createNewGamePopUp.SetActive (false);
	}
		

	/// <summary>
	/// changeBGcolors runs on the 61st call, and the counter returns to 0, so the colours change
	/// once every 61 calls.
	/// </summary>
	void BGChange(){
		BGChangeCount++;
		if (BGChangeCount > 60) {
			changeBGcolors ();
			BGChangeCount = 0;
		}
	}



	/// <summary>
	/// Kept as fields holding the magic ball bonus. tempmynumbertemptemp2 is set to 0 whenever the
	/// boost is off, so an old value never carries over.
	/// </summary>
	BigInteger tempmynumbertemptemp1;
	BigInteger tempmynumbertemptemp2;

	/// <summary>
	/// timer counts calls and is used only to delay the review popup until more than 10 calls have
	/// passed.
	/// </summary>
	void timerFun(){
		timer++;
		// bongBarValue3 levels 4, 3, 2 and 1 add 20%, 15%, 10% and 5% of territorytotal. For any
		// other value, tempmynumbertemp3 is not assigned and keeps whatever it last held.
		if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {

			tempmynumbertemp1 =(BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))*20);
			tempmynumbertemp2 = (tempmynumbertemp1 / 100);

			// tempmynumbertemp3 is the bonus alone; the base is added once below. Example:
			// territorytotal 100 at level 4 gives 20 here and 120 per tick in total.
			tempmynumbertemp3 = tempmynumbertemp2;

		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {

			tempmynumbertemp1 =(BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))*15);
			tempmynumbertemp2 = (tempmynumbertemp1 / 100);

			tempmynumbertemp3 = tempmynumbertemp2;

		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {

			tempmynumbertemp1 =(BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))*10);
			tempmynumbertemp2 = (tempmynumbertemp1 / 100);

			tempmynumbertemp3 = tempmynumbertemp2;

		} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {

			tempmynumbertemp1 =(BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))*5);
			tempmynumbertemp2 = (tempmynumbertemp1 / 100);

			tempmynumbertemp3 = tempmynumbertemp2;
		}


		// The two-hour magic ball boost adds 25% of territory income, as its per-tap twin does.
		if (PlayerPrefs.GetInt ("magicmoneyterrotriestwohours") == 1) {
			tempmynumbertemptemp1 = (BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))*25);
			tempmynumbertemptemp2 = (tempmynumbertemptemp1 / 100);
		} else {
			tempmynumbertemptemp2 = 0;
		}

		// If any of the five flags is on, the rate comes from moneypersecondvalue, converted to a
		// string and parsed into BigInteger. Example: territorytotal 200 with a value of 30 gives
		// 6000/100 = 60.
		if (PlayerPrefs.GetInt ("moneypersecondplusfifty") == 1 || PlayerPrefs.GetInt ("moneypersecondplusthirtyfive") == 1 || PlayerPrefs.GetInt ("moneypersecondplusthirty") == 1 || PlayerPrefs.GetInt ("moneypersecondplusfifteen") == 1 || PlayerPrefs.GetInt ("moneypersecondplusfive") == 1) {
			tempmynumber61 =(BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))*BigInteger.Parse(PlayerPrefs.GetInt ("moneypersecondvalue").ToString()));

			tempmynumber62 = (tempmynumber61 / 100);
		} 
		else {

			tempmynumber62 = 0;
		}

		// Example: gamescore 1000, territorytotal 100, a level-4 bonus of 20, a rate bonus of 30
		// and a magic bonus of 25 give 1175.
		totaltempindicategamescore= BigInteger.Parse(PlayerPrefs.GetString ("gamescore"))+BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))+tempmynumbertemp3+tempmynumber62+tempmynumbertemptemp2; 
		PlayerPrefs.SetString ("gamescore", totaltempindicategamescore.ToString ());

		// FBIscore receives the same increment as gamescore, so the two totals grow together.
		totaltempindicategamescoreFBI= BigInteger.Parse(PlayerPrefs.GetString ("FBIscore"))+BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))+tempmynumbertemp3+tempmynumber62+tempmynumbertemptemp2; 
		PlayerPrefs.SetString ("FBIscore", totaltempindicategamescoreFBI.ToString ());

		// Values of up to six digits are shown raw, and longer ones are formatted through
		// Calculations.
		if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
			gameScoreLabel.text = "$ "+PlayerPrefs.GetString ("gamescore");
		} else {
			gameScoreLabel.text = "$ "+Calculations (PlayerPrefs.GetString ("gamescore"));

		}

		// This total gets only the base income plus the bong level bonus, without the rate or
		// magic ball bonuses.
		totaltempindicate= BigInteger.Parse(PlayerPrefs.GetString ("totalterritoryLabel"))+BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))+tempmynumbertemp3; 
		PlayerPrefs.SetString ("totalterritoryLabel", totaltempindicate.ToString ());
		if (PlayerPrefs.GetString ("totalterritoryLabel").Length <= 6) {
			totalterritoryLabel.text = PlayerPrefs.GetString ("totalterritoryLabel");
		} else {
			totalterritoryLabel.text = Calculations(PlayerPrefs.GetString ("totalterritoryLabel"));
		}

		// levelindicate receives the full increment, matching gamescore.
		tempindicatefun= BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))+BigInteger.Parse(PlayerPrefs.GetString ("levelindicate"))+tempmynumbertemp3+tempmynumber62+tempmynumbertemptemp2; 
		PlayerPrefs.SetString ("levelindicate", tempindicatefun.ToString ());

		// Level recalculation is only scheduled while territory income raises levelindicate. The
		// flag keeps a second coroutine from starting before the 19-second wait ends.
		if (!waittolevelupdatebool && (BigInteger.Parse(PlayerPrefs.GetString ("territorytotal"))>0)) {

			StartCoroutine (waittolevelupdate ());
			waittolevelupdatebool = true;

		}
		// The review popup opens at most once, because reviewgamelaunch is set to 1 right after
		// it.
		if (PlayerPrefs.GetInt ("reviewgamelaunchoffer") >= 4 && PlayerPrefs.GetInt ("reviewgamelaunch") == 0 && timer > 10) {
			ReviewPopupClick ();
			PlayerPrefs.SetInt ("reviewgamelaunch", 1);
		}
	}

	/// <summary>
	/// Runs the three calculations in this order, then clears the flag so the next timerFun call
	/// can schedule another run.
	/// </summary>
	IEnumerator waittolevelupdate()
	{
		yield return new WaitForSeconds (19f);
		CommonlevelCalucation ();
		levelCalucation ();
		totalSubscribersBonusCalculation ();
		waittolevelupdatebool = false;

		// The bands are 0 to 1e7, then up to 1e10, 1e13, 1e16, 1e19 and 1e22, and then above 1e22.
		// Each has its own firsttime flag, so the icon appears once per band. Because this is an
		// else-if chain, only the band holding the current score is checked, and the flag of a
		// band skipped over stays 0. A negative score matches no band. Example: a gamescore of 5e8
		// falls in the second band and sets firsttime2.
		if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("10000000")  && PlayerPrefs.GetInt ("firsttime1") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime1", 1);
		} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("10000000000")  && PlayerPrefs.GetInt ("firsttime2") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime2", 1);
		} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("10000000000000") && PlayerPrefs.GetInt ("firsttime3") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime3", 1);
		} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("10000000000000000")  && PlayerPrefs.GetInt ("firsttime4") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime4", 1);
		} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("10000000000000000000") && PlayerPrefs.GetInt ("firsttime5") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime5", 1);
		} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) <= BigInteger.Parse("10000000000000000000000")  && PlayerPrefs.GetInt ("firsttime6") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime6", 1);
		} else if (BigInteger.Parse(PlayerPrefs.GetString ("gamescore")) > BigInteger.Parse("10000000000000000000000")  && PlayerPrefs.GetInt ("firsttime7") == 0) {
			storeNofificationIcon.SetActive (true);
			PlayerPrefs.SetInt ("firsttime7", 1);
		}

	}

}
