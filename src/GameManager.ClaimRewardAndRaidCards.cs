/*
 * Button handlers on the GameManager that move the player between the main view and a reward-claim
 * screen, remember accepted auto-clicker offers in PlayerPrefs, and run a card pick that swaps two
 * FBI scene objects. The two accept handlers write the "autoclicker" and "autoclickerauto" keys,
 * and ClaimRewardClick reads those keys to decide whether the timer widget comes back.
 * commonClaimReward opens the claim screen and hides the main panels, including that timer, and
 * ClaimRewardClick undoes most of it. On close, ClaimRewardClick also turns level flags into
 * customization flags and shows at most one customization ad object. The five card handlers share
 * one body and pass a random value from 1 to 5 to CommonFbiClicks.
 */
using System;
using UnityEngine;
public partial class GameManager : MonoBehaviour
{
	#region Custom Button listeners
	/// <summary>
	/// Accepting the auto-clicker offer closes its popup, stores "autoclicker" = 1 and shows the
	/// timer widget. ClaimRewardClick checks this stored flag to show the timer again after the
	/// claim screen has hidden it.
	/// </summary>
	public void autoclickerOkayClick ()
	{
		autoclickerPopUp.SetActive (false);
		PlayerPrefs.SetInt ("autoclicker", 1);
		autoclickertime.SetActive (true);
		// The timer's UIWidget alpha is set to 0.99 each time it is shown. If the object has no
		// UIWidget, GetComponent returns null and setting alpha throws a NullReferenceException.
		autoclickertime.transform.gameObject.GetComponent<UIWidget> ().alpha = 0.99f;
	}

	/// <summary>
	/// Same steps as autoclickerOkayClick, but for the automatic offer's popup and the separate
	/// "autoclickerauto" key. Either key at 1 is enough for ClaimRewardClick to show the timer.
	/// </summary>
	public void autoclickerOkayAutoClick ()
	{
		autoclickerPopUpAuto.SetActive (false);
		PlayerPrefs.SetInt ("autoclickerauto", 1);
		autoclickertime.SetActive (true);
		autoclickertime.transform.gameObject.GetComponent<UIWidget> ().alpha = 0.99f;
	}

	/// <summary>
	/// Opens the claim-gift screen only when the exit layout and all twelve tutorial objects
	/// (tutorial and tutorial1 to tutorial11) are inactive. If any of them is up, the call does
	/// nothing, so this path cannot open the claim screen over a tutorial step or the exit dialog.
	/// </summary>
	public void commonClaimReward ()
	{
		if (!ExitLayout.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !tutorial4.activeSelf && !tutorial5.activeSelf && !tutorial6.activeSelf && !tutorial7.activeSelf && !tutorial8.activeSelf && !tutorial9.activeSelf && !tutorial10.activeSelf && !tutorial11.activeSelf) {
			ClaimGift.SetActive (true);
			mainMenu.SetActive (false);
			weedpacket.SetActive (false);
			Reputation.SetActive (false);
			Territory.SetActive (false);
			Operations.SetActive (false);
			autoclickerPopUp.SetActive (false);
			store.SetActive (false);
			customization.SetActive (false);
			farm.SetActive (false);
			commonPopUp.SetActive (false);
			MagicBallPopUp.SetActive (false);
			// The timer widget is hidden here whatever the auto-clicker keys say. ClaimRewardClick
			// restores it from PlayerPrefs when the screen closes.
			autoclickertime.SetActive (false);
		}
	}

	/// <summary>
	/// Closes the claim screen and returns to the main view. It then copies level flags into
	/// customization flags, chooses which customization ad object to show, may open the lucky-spin
	/// popup and restores the auto-clicker timer. Unlike commonClaimReward, it does not check the
	/// exit layout or the tutorial objects.
	/// </summary>
	public void ClaimRewardClick ()
	{
		ClaimGift.SetActive (false);
		mainMenu.SetActive (true);
		weedpacket.SetActive (true);
		// customization is turned back on here even though commonClaimReward hid it. Reputation,
		// Territory, Operations, store and farm stay hidden, so closing the claim screen always
		// lands on the main menu, not on whichever panel was open before.
		customization.SetActive (true);
		Reputation.SetActive (false);
		Territory.SetActive (false);
		Operations.SetActive (false);
		store.SetActive (false);
		autoclickerPopUp.SetActive (false);
		farm.SetActive (false);
		commonPopUp.SetActive (false);
		MagicBallPopUp.SetActive (false);


		// Each block copies a level flag into a customization flag whose number is two lower:
		// "currentlevelN" equal to 1 sets "tempCustBtn(N-2)" to 1, for N from 2 to 47, which
		// covers tempCustBtn0 to tempCustBtn45. For example, currentlevel2 = 1 sets tempCustBtn0.
		// This method only ever writes 1, so a button flag stays set even if its level flag later
		// changes.
		if (PlayerPrefs.GetInt ("currentlevel2") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn0", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel3") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn1", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel4") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn2", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel5") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn3", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel6") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn4", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel7") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn5", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel8") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn6", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel9") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn7", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel10") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn8", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel11") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn9", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel12") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn10", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel13") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn11", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel14") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn12", 1);
		} 
		// PlayerPrefs.GetInt returns 0 for a key that was never written, so a level with no stored
		// flag leaves its button flag as it was.
		if (PlayerPrefs.GetInt ("currentlevel15") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn13", 1);
		} 
		if (PlayerPrefs.GetInt ("currentlevel16") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn14", 1);
		} 
		if (PlayerPrefs.GetInt ("currentlevel17") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn15", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel18") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn16", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel19") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn17", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel20") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn18", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel21") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn19", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel22") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn20", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel23") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn21", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel24") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn22", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel25") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn23", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel26") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn24", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel27") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn25", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel28") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn26", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel29") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn27", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel30") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn28", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel31") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn29", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel32") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn30", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel33") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn31", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel34") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn32", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel35") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn33", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel36") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn34", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel37") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn35", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel38") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn36", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel39") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn37", 1);
		}	
		if (PlayerPrefs.GetInt ("currentlevel40") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn38", 1);
		}	
		if (PlayerPrefs.GetInt ("currentlevel41") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn39", 1);
		}	
		if (PlayerPrefs.GetInt ("currentlevel42") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn40", 1);
		}	
		if (PlayerPrefs.GetInt ("currentlevel43") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn41", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel44") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn42", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel45") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn43", 1);
		}
		if (PlayerPrefs.GetInt ("currentlevel46") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn44", 1);
		}
		// The last mapping, currentlevel47 to tempCustBtn45, matches index 45, the highest index
		// the selection chain below can show.
		if (PlayerPrefs.GetInt ("currentlevel47") == 1) {
			PlayerPrefs.SetInt ("tempCustBtn45", 1);
		}
		// Every ad object is hidden first. If the chain below matches nothing (ad flag off, or all
		// 46 button flags already 1), no object stays visible from an earlier call.
		for (int x = 0; x < customizeShowAdObjects.Length; x++) {
			customizeShowAdObjects [x].SetActive (false);
		}
		
		// The chain picks the lowest index k from 0 to 45 whose "tempCustBtnk" is still 0 and
		// shows only customizeShowAdObjects[k]; once one branch matches, the later ones are
		// skipped. Every branch also needs "customizeShowAdBtn" = 1, so if that key is 0 or
		// missing, nothing is shown. Example: tempCustBtn0 and tempCustBtn1 are 1 and tempCustBtn2
		// is 0, so only customizeShowAdObjects[2] becomes active.
		if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			// Indexing assumes customizeShowAdObjects has at least k+1 elements for the chosen k.
			// A shorter array throws IndexOutOfRangeException when that branch runs, after all
			// objects have already been hidden.
			customizeShowAdObjects [0].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [1].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [2].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [3].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [4].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [5].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [6].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [7].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [8].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [9].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [10].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [11].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [12].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [13].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [14].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [15].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [16].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [17].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [18].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [19].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [20].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn21") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [21].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn22") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [22].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn23") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [23].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn24") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [24].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn25") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [25].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn26") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [26].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn27") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [27].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn28") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [28].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn29") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [29].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn30") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [30].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn31") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [31].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn32") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [32].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn33") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [33].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn34") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [34].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn35") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [35].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn36") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [36].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn37") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [37].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn38") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [38].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn39") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [39].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn40") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [40].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn41") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [41].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn42") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [42].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn43") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [43].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn44") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			customizeShowAdObjects [44].SetActive (true);
		} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn45") == 0) {
			for (int x = 0; x < customizeShowAdObjects.Length; x++) {
				customizeShowAdObjects [x].SetActive (false);
			}
			// Index 45 is the last candidate. When tempCustBtn0 to tempCustBtn45 are all 1, the
			// chain falls through and every ad object stays hidden.
			customizeShowAdObjects [45].SetActive (true);
		}


		// The lucky-spin popup is opened only when "totalspins" is above zero. If the value is
		// zero, negative or missing, the popup keeps whatever state it had, because this method
		// never hides it.
		if (PlayerPrefs.GetInt ("totalspins") > 0) {
			luckySpinPopup.SetActive (true);
		}

		// Restores the timer that commonClaimReward hid. If either accept key is 1, the timer is
		// shown with alpha 0.99, the same as in the two accept handlers; otherwise it is hidden.
		if (PlayerPrefs.GetInt ("autoclicker") == 1 || PlayerPrefs.GetInt ("autoclickerauto") == 1) {
			autoclickertime.SetActive (true);
			autoclickertime.transform.gameObject.GetComponent<UIWidget> ().alpha = 0.99f;
		} else {
			autoclickertime.SetActive (false);
		}
	}

	/// <summary>
	/// Handler for the first of five cards. All five fbicardNclick methods have the same body, so
	/// which card the player taps does not change the result. It hides fbiScene1 and shows
	/// fbiScene2 before calling CommonFbiClicks.
	/// </summary>
	public void fbicard1click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		// With int arguments, UnityEngine.Random.Range excludes the upper bound, so i is 1, 2, 3,
		// 4 or 5, each equally likely. The UnityEngine prefix is needed because System is also
		// imported and has its own Random type.
		int i = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks (i);
		// "trackfbi" is reset to 0 only after CommonFbiClicks returns, so anything that call reads
		// from this key still sees the value from before the click.
		PlayerPrefs.SetInt ("trackfbi", 0);
	}

	/// <summary>
	/// Same body as fbicard1click: scene swap, a roll from 1 to 5 passed to CommonFbiClicks, then
	/// "trackfbi" reset to 0.
	/// </summary>
	public void fbicard2click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int i = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks (i);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}

	/// <summary>
	/// Same body as fbicard1click; the tapped card has no effect on the value passed to
	/// CommonFbiClicks.
	/// </summary>
	public void fbicard3click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int i = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks (i);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}

	/// <summary>
	/// Same body as fbicard1click: fbiScene1 is hidden, fbiScene2 shown, and the roll goes to
	/// CommonFbiClicks before "trackfbi" is cleared.
	/// </summary>
	public void fbicard4click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int i = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks (i);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}

	/// <summary>
	/// Same body as fbicard1click, so all five cards give the same 1 to 5 chances and reset
	/// "trackfbi" in the same order.
	/// </summary>
	public void fbicard5click ()
	{
		fbiScene1.SetActive (false);
		fbiScene2.SetActive (true);
		int i = UnityEngine.Random.Range (1, 6);
		CommonFbiClicks (i);
		PlayerPrefs.SetInt ("trackfbi", 0);
	}
#endregion

}
