/*
 * Opens and closes the customization panel and routes a menu button to one of three section
 * handlers. CustomizeClick runs only when no listed panel or popup is showing. It then turns
 * stored per-level flags into unlocked-slot flags in PlayerPrefs. Finally it lights up at most one
 * entry of customizeShowAdObjects: the first slot whose flag is still 0, and only when
 * "customizeShowAdBtn" is 1. Because the slot flags live in PlayerPrefs, they carry across
 * sessions and can be read by any other code using the same keys. CustomizeClose only hides the
 * panel, and MenuClick forwards to TeritoryClick, ReputationClick or OperationsClick based on
 * three bool fields.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Entry point for the customize button. The order matters: the guard comes first, then the
	/// panel is shown, then the "tempCustBtn" flags are synced, and only then is the ad marker
	/// chosen, because the marker choice reads the flags just written.
	/// </summary>
	public void CustomizeClick(){
		
		// The panel opens only if every listed GameObject is inactive, which keeps it from
		// stacking on top of another window. If any one of them is showing, the whole method does
		// nothing: no panel, no flag sync, no marker update. The customization panel itself is in
		// the list, so a second click while it is open does not re-run the sync. activeSelf reads
		// each object's own flag, so an object switched on under an inactive parent still blocks
		// the click. Any new popup that should block customization has to be added to this
		// condition.
		if(!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf) {
			
			// The panel is shown before the flags and markers below are set. All of it happens
			// within the same call, so nothing is drawn in between.
			customization.SetActive (true);
			
			
			// Each currentlevel key maps to the slot key two lower. For example, currentlevel2 ==
			// 1 sets tempCustBtn0, and currentlevel47 == 1 sets tempCustBtn45. That covers 46
			// slots, 0 through 45. PlayerPrefs.GetInt returns 0 for a missing key, so levels never
			// stored leave their slot untouched.
			if(PlayerPrefs.GetInt("currentlevel2") == 1){
				// This code only ever writes 1 to a slot flag, never 0. Once a slot is marked it
				// stays marked here, even if its currentlevel key later reads something other than
				// 1.
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}
			// The same pattern as above: currentlevel3 drives tempCustBtn1, and so on down the
			// list, each with the fixed offset of two.
			if(PlayerPrefs.GetInt("currentlevel3") == 1){
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}
			if(PlayerPrefs.GetInt("currentlevel4") == 1){
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}
			if(PlayerPrefs.GetInt("currentlevel5") == 1){
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}
			if(PlayerPrefs.GetInt("currentlevel6") == 1){
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}
			if(PlayerPrefs.GetInt("currentlevel7") == 1){
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}
			if(PlayerPrefs.GetInt("currentlevel8") == 1){
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}
			if(PlayerPrefs.GetInt("currentlevel9") == 1){
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}
			if(PlayerPrefs.GetInt("currentlevel10") == 1){
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}
			if(PlayerPrefs.GetInt("currentlevel11") == 1){
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}
			if(PlayerPrefs.GetInt("currentlevel12") == 1){
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}
			if(PlayerPrefs.GetInt("currentlevel13") == 1){
				// The mapping blocks are independent, not chained. Every level is checked on each
				// open, so several slots can be marked in one call. For example, if levels 2
				// through 5 all read 1, slots 0 through 3 all become 1.
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}
			if(PlayerPrefs.GetInt("currentlevel14") == 1){
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}
			if(PlayerPrefs.GetInt("currentlevel15") == 1){
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}
			if(PlayerPrefs.GetInt("currentlevel16") == 1){
				PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			if(PlayerPrefs.GetInt("currentlevel17") == 1){
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}
			if(PlayerPrefs.GetInt("currentlevel18") == 1){
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}
			if(PlayerPrefs.GetInt("currentlevel19") == 1){
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}
			if(PlayerPrefs.GetInt("currentlevel20") == 1){
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}
			if(PlayerPrefs.GetInt("currentlevel21") == 1){
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}
			if(PlayerPrefs.GetInt("currentlevel22") == 1){
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			if(PlayerPrefs.GetInt("currentlevel23") == 1){
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}
			if(PlayerPrefs.GetInt("currentlevel24") == 1){
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}
			if(PlayerPrefs.GetInt("currentlevel25") == 1){
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}
			if(PlayerPrefs.GetInt("currentlevel26") == 1){
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}
			if(PlayerPrefs.GetInt("currentlevel27") == 1){
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}
			if(PlayerPrefs.GetInt("currentlevel28") == 1){
				PlayerPrefs.SetInt("tempCustBtn26",1);
			}
			if(PlayerPrefs.GetInt("currentlevel29") == 1){
				PlayerPrefs.SetInt("tempCustBtn27",1);
			}
			if(PlayerPrefs.GetInt("currentlevel30") == 1){
				PlayerPrefs.SetInt("tempCustBtn28",1);
			}
			if(PlayerPrefs.GetInt("currentlevel31") == 1){
				PlayerPrefs.SetInt("tempCustBtn29",1);
			}
			if(PlayerPrefs.GetInt("currentlevel32") == 1){
				PlayerPrefs.SetInt("tempCustBtn30",1);
			}
			if(PlayerPrefs.GetInt("currentlevel33") == 1){
				PlayerPrefs.SetInt("tempCustBtn31",1);
			}
			if(PlayerPrefs.GetInt("currentlevel34") == 1){
				PlayerPrefs.SetInt("tempCustBtn32",1);
			}
			if(PlayerPrefs.GetInt("currentlevel35") == 1){
				PlayerPrefs.SetInt("tempCustBtn33",1);
			}
			if(PlayerPrefs.GetInt("currentlevel36") == 1){
				PlayerPrefs.SetInt("tempCustBtn34",1);
			}
			if(PlayerPrefs.GetInt("currentlevel37") == 1){
				PlayerPrefs.SetInt("tempCustBtn35",1);
			}
			if(PlayerPrefs.GetInt("currentlevel38") == 1){
				PlayerPrefs.SetInt("tempCustBtn36",1);
			}
			if(PlayerPrefs.GetInt("currentlevel39") == 1){
				PlayerPrefs.SetInt("tempCustBtn37",1);
			}
			if(PlayerPrefs.GetInt("currentlevel40") == 1){
				PlayerPrefs.SetInt("tempCustBtn38",1);
			}
			if(PlayerPrefs.GetInt("currentlevel41") == 1){
				PlayerPrefs.SetInt("tempCustBtn39",1);
			}
			if(PlayerPrefs.GetInt("currentlevel42") == 1){
				PlayerPrefs.SetInt("tempCustBtn40",1);
			}
			if(PlayerPrefs.GetInt("currentlevel43") == 1){
				PlayerPrefs.SetInt("tempCustBtn41",1);
			}
			if(PlayerPrefs.GetInt("currentlevel44") == 1){
				PlayerPrefs.SetInt("tempCustBtn42",1);
			}
			if(PlayerPrefs.GetInt("currentlevel45") == 1){
				PlayerPrefs.SetInt("tempCustBtn43",1);
			}
			if(PlayerPrefs.GetInt("currentlevel46") == 1){
				PlayerPrefs.SetInt("tempCustBtn44",1);
			}
			if(PlayerPrefs.GetInt("currentlevel47") == 1){
				// This is the last mapping: currentlevel47 to tempCustBtn45. Slot 45 is also the
				// highest index the marker chain below can show, so the two ranges must stay in
				// step if levels are added.
				PlayerPrefs.SetInt("tempCustBtn45",1);
			}

			
			// Every marker is hidden up front. If no branch below matches, no marker from an
			// earlier open stays visible. That happens when "customizeShowAdBtn" is not 1, or when
			// all 46 slots are already 1.
			for(int i=0; i<customizeShowAdObjects.Length; i++){
				customizeShowAdObjects[i].SetActive(false);
			}
			
			// The else-if chain shows the marker for the lowest slot whose flag is still 0, and
			// only one marker is ever shown. For example, if tempCustBtn0 to tempCustBtn2 are 1
			// and tempCustBtn3 is 0, only customizeShowAdObjects[3] becomes active. A slot is
			// still 0 only if its currentlevel key was not 1 on this open or any earlier one. When
			// "customizeShowAdBtn" is not 1, every branch fails and all markers stay hidden.
			if(PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn0") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				// Each branch indexes the array directly. The array must therefore hold at least
				// index + 1 entries for whichever branch runs, which means 46 entries to cover
				// every slot.
				customizeShowAdObjects [0].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn1") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [1].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn2") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				// The marker index always equals the slot number in the key being tested
				// (tempCustBtn2 here, index 2). Inserting or removing a slot means changing both
				// the key and the index in the same branch.
				customizeShowAdObjects [2].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn3") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [3].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn4") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [4].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn5") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [5].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn6") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [6].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn7") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [7].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn8") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [8].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn9") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [9].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn10") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				// From this point the key numbers reach two digits, but the rule is unchanged:
				// slot N in the key selects customizeShowAdObjects[N].
				customizeShowAdObjects [10].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn11") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [11].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn12") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [12].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn13") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [13].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn14") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [14].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn15") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [15].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn16") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [16].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn17") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [17].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn18") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [18].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn19") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [19].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn20") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [20].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn21") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [21].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn22") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [22].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn23") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [23].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn24") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [24].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn25") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [25].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn26") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [26].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn27") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [27].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn28") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				// The chain walks slots in ascending order. A player with a gap, such as slot 28
				// still 0 while slot 29 is 1, sees marker 28 and not 29.
				customizeShowAdObjects [28].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn29") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [29].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn30") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [30].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn31") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [31].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn32") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [32].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn33") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [33].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn34") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [34].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn35") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [35].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn36") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [36].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn37") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [37].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn38") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [38].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn39") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [39].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn40") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [40].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn41") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [41].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn42") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [42].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn43") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [43].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn44") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				customizeShowAdObjects [44].SetActive (true);
			} else if (PlayerPrefs.GetInt ("customizeShowAdBtn") == 1 && PlayerPrefs.GetInt ("tempCustBtn45") == 0) {
				for(int i=0; i<customizeShowAdObjects.Length; i++){
					customizeShowAdObjects[i].SetActive(false);
				}
				// Index 45 is the highest position read from customizeShowAdObjects in this
				// method.
				customizeShowAdObjects [45].SetActive (true);
			} 


		}
		
	}

	/// <summary>
	/// Closing only deactivates the panel. It leaves customizeShowAdObjects and every PlayerPrefs
	/// key as they are. Markers and slot flags are recomputed only on the next CustomizeClick that
	/// passes its guard.
	/// </summary>
	public void CustomizeClose(){
		
		// Because customization is in CustomizeClick's guard list, hiding it here is what lets the
		// customize button open the panel again.
		customization.SetActive (false);
		
	}



	/// <summary>
	/// Forwards a menu click to exactly one of three section handlers. The bool fields are checked
	/// in a fixed priority order. For example, if territoryBool and operationBool are both true,
	/// only TeritoryClick runs. If none of the three is true, the click does nothing.
	/// </summary>
	public void MenuClick()
	{
		// Territory has the highest priority, so reputationBool and operationBool are not even
		// read when territoryBool is true.
		if (territoryBool == true) {
			TeritoryClick ();
		} else if (reputationBool == true) {
			ReputationClick ();
		} else if (operationBool == true) {
			OperationsClick ();
		}
	}

}
