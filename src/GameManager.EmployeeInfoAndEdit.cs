/*
 * Lets the player rename employee slots and enter a layout-edit mode, keeping names and layout
 * values in PlayerPrefs. Each employeeInfoEditNClick handler opens one shared popup, shows only
 * panel N-1, and fills both the on-screen label and the popup field from key "employeeinfoname"
 * plus N-1. The matching Close handler saves a non-empty field under the same key, reads the key
 * back into both widgets, and hides the popup. The founder slot, index 0, is saved under a male or
 * a female key depending on which founder object is active. EditClick enters edit mode only when
 * none of a long list of panels and popups is active, caching 81 stored layout entries and
 * enabling every movable object, while the closing handlers record whether the edit tutorial is
 * finished.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class GameManager : MonoBehaviour {



	/// <summary>
	/// Each Click method's number is one more than the array index and key suffix it uses, so this
	/// one shows panel 16 and reads employeeinfoname16. Methods 17 to 29 cover indexes 16 to 28.
	/// reputationInfoObject, reputationMainNames and reputationPpoUpNames therefore need at least
	/// 29 elements, or the indexing throws.
	/// </summary>
	public void employeeInfoEdit17Click(){

		// The popup is shared by every slot, so it is opened once here and the loop below chooses
		// which slot's panel is visible inside it.
		employeeInfoPopup.SetActive (true);

		// Hiding every panel first is needed because the Close handlers never hide their panel.
		// Without this loop, the panel from an earlier click would still be showing next to the
		// new one.
		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[16].SetActive(true);
		// PlayerPrefs.GetString returns an empty string for a key that was never saved, so a slot
		// that was never renamed shows blank here.
		reputationMainNames[16].text = PlayerPrefs.GetString ("employeeinfoname16");
		// The field starts from the stored name, not from whatever it held before. Edits abandoned
		// in an earlier session are therefore not carried over.
		reputationPpoUpNames[16].value = PlayerPrefs.GetString ("employeeinfoname16");
	
	}
	/// <summary>
	/// Same steps as employeeInfoEdit17Click, with index 17 and key employeeinfoname17.
	/// </summary>
	public void employeeInfoEdit18Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[17].SetActive(true);
		reputationMainNames[17].text = PlayerPrefs.GetString ("employeeinfoname17");
		reputationPpoUpNames[17].value = PlayerPrefs.GetString ("employeeinfoname17");
	
	}
	public void employeeInfoEdit19Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[18].SetActive(true);
		reputationMainNames[18].text = PlayerPrefs.GetString ("employeeinfoname18");
		reputationPpoUpNames[18].value = PlayerPrefs.GetString ("employeeinfoname18");
	
	}
	public void employeeInfoEdit20Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[19].SetActive(true);
		reputationMainNames[19].text = PlayerPrefs.GetString ("employeeinfoname19");
		reputationPpoUpNames[19].value = PlayerPrefs.GetString ("employeeinfoname19");
	
	}
	public void employeeInfoEdit21Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[20].SetActive(true);
		reputationMainNames[20].text = PlayerPrefs.GetString ("employeeinfoname20");
		reputationPpoUpNames[20].value = PlayerPrefs.GetString ("employeeinfoname20");
	
	}
	public void employeeInfoEdit22Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[21].SetActive(true);
		reputationMainNames[21].text = PlayerPrefs.GetString ("employeeinfoname21");
		reputationPpoUpNames[21].value = PlayerPrefs.GetString ("employeeinfoname21");
	
	}
	public void employeeInfoEdit23Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[22].SetActive(true);
		reputationMainNames[22].text = PlayerPrefs.GetString ("employeeinfoname22");
		reputationPpoUpNames[22].value = PlayerPrefs.GetString ("employeeinfoname22");
	
	}
	public void employeeInfoEdit24Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[23].SetActive(true);
		reputationMainNames[23].text = PlayerPrefs.GetString ("employeeinfoname23");
		reputationPpoUpNames[23].value = PlayerPrefs.GetString ("employeeinfoname23");
	
	}
	public void employeeInfoEdit25Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[24].SetActive(true);
		reputationMainNames[24].text = PlayerPrefs.GetString ("employeeinfoname24");
		reputationPpoUpNames[24].value = PlayerPrefs.GetString ("employeeinfoname24");
	
	}
	public void employeeInfoEdit26Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[25].SetActive(true);
		reputationMainNames[25].text = PlayerPrefs.GetString ("employeeinfoname25");
		reputationPpoUpNames[25].value = PlayerPrefs.GetString ("employeeinfoname25");
	
	}
	public void employeeInfoEdit27Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[26].SetActive(true);
		reputationMainNames[26].text = PlayerPrefs.GetString ("employeeinfoname26");
		reputationPpoUpNames[26].value = PlayerPrefs.GetString ("employeeinfoname26");
	
	}
	public void employeeInfoEdit28Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[27].SetActive(true);
		reputationMainNames[27].text = PlayerPrefs.GetString ("employeeinfoname27");
		reputationPpoUpNames[27].value = PlayerPrefs.GetString ("employeeinfoname27");
	
	}

	/// <summary>
	/// Highest Click handler: it uses index 28, the last slot these handlers reach.
	/// </summary>
	public void employeeInfoEdit29Click(){

		employeeInfoPopup.SetActive (true);

		for (int a =0;a<reputationInfoObject.Length;a++){
			reputationInfoObject[a].SetActive(false);
		}


		reputationInfoObject[28].SetActive(true);
		reputationMainNames[28].text = PlayerPrefs.GetString ("employeeinfoname28");
		reputationPpoUpNames[28].value = PlayerPrefs.GetString ("employeeinfoname28");
	
	}


	/// <summary>
	/// The two founder checks are independent. If both founder objects are active, the field's
	/// value is saved under both keys, and the label ends up showing the female key because that
	/// check runs second. If neither is active, nothing is saved or refreshed, but the popup still
	/// closes.
	/// </summary>
	public void employeeInfoEdit1Close(){//founder close

		if (founderMale.activeSelf ) {//male founder 0
			// A blank field is ignored, and the reload just below then puts the stored name back
			// into the field. Clearing the field and closing therefore reverts the slot to its
			// saved name instead of erasing it.
			if (reputationPpoUpNames [0].value.Length > 0) {//male founder  0
				PlayerPrefs.SetString ("employeeinfoname0", reputationPpoUpNames [0].value);//male founder  0
			}
			// The label is read back from storage rather than copied from the field, so the label
			// and the field always end up matching the stored key. This holds even when the save
			// above was skipped.
			reputationMainNames [0].text = PlayerPrefs.GetString ("employeeinfoname0");
			reputationPpoUpNames [0].value = PlayerPrefs.GetString ("employeeinfoname0");


		}
		if (founderFemale.activeSelf ) {
			if (reputationPpoUpNames [0].value.Length > 0) {
				// The female founder has a key of its own, so each founder object keeps a separate
				// saved name at index 0.
				PlayerPrefs.SetString ("employeeinfonameFEMALE", reputationPpoUpNames [0].value);
			}
			reputationMainNames [0].text = PlayerPrefs.GetString ("employeeinfonameFEMALE");
			reputationPpoUpNames [0].value = PlayerPrefs.GetString ("employeeinfonameFEMALE");


		}
		

		// Only the popup is hidden here. Panel 0 stays active inside it until the next Click
		// handler's loop turns it off.
		employeeInfoPopup.SetActive (false);


	}
	/// <summary>
	/// All the remaining Close handlers follow this pattern with index and key suffix N-1. For
	/// example, typing "Boss" into field 1 and closing stores employeeinfoname1 = "Boss", and both
	/// the label and the field then show "Boss". Closing with field 1 empty leaves the key
	/// unchanged and refills the field with the previous name.
	/// </summary>
	public void employeeInfoEdit2Close(){

		// The check is on length only, so a name of just spaces counts as non-empty and is saved.
		if (reputationPpoUpNames[1].value.Length > 0 ){
			PlayerPrefs.SetString ("employeeinfoname1",reputationPpoUpNames[1].value);
		}
		// Both widgets are refreshed from the key after the save, so they match storage whether or
		// not a save happened.
		reputationMainNames[1].text = PlayerPrefs.GetString ("employeeinfoname1");
		reputationPpoUpNames[1].value = PlayerPrefs.GetString ("employeeinfoname1");

		// The popup is hidden last, after the refresh, so reopening it shows the values just
		// written.
		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit3Close(){
		if (reputationPpoUpNames[2].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname2",reputationPpoUpNames[2].value);
		}
		reputationMainNames[2].text = PlayerPrefs.GetString ("employeeinfoname2");
		reputationPpoUpNames[2].value = PlayerPrefs.GetString ("employeeinfoname2");

		employeeInfoPopup.SetActive (false);

	}
	public void employeeInfoEdit4Close(){
		if (reputationPpoUpNames[3].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname3",reputationPpoUpNames[3].value);
		}
		reputationMainNames[3].text = PlayerPrefs.GetString ("employeeinfoname3");
		reputationPpoUpNames[3].value = PlayerPrefs.GetString ("employeeinfoname3");

		employeeInfoPopup.SetActive (false);

	}
	public void employeeInfoEdit5Close(){
		if (reputationPpoUpNames[4].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname4",reputationPpoUpNames[4].value);
		}
		reputationMainNames[4].text = PlayerPrefs.GetString ("employeeinfoname4");
		reputationPpoUpNames[4].value = PlayerPrefs.GetString ("employeeinfoname4");

		employeeInfoPopup.SetActive (false);

	}
	public void employeeInfoEdit6Close(){
		if (reputationPpoUpNames[5].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname5",reputationPpoUpNames[5].value);
		}
		reputationMainNames[5].text = PlayerPrefs.GetString ("employeeinfoname5");
		reputationPpoUpNames[5].value = PlayerPrefs.GetString ("employeeinfoname5");

		employeeInfoPopup.SetActive (false);

	}
	public void employeeInfoEdit7Close(){
		if (reputationPpoUpNames[6].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname6",reputationPpoUpNames[6].value);
		}
		reputationMainNames[6].text = PlayerPrefs.GetString ("employeeinfoname6");
		reputationPpoUpNames[6].value = PlayerPrefs.GetString ("employeeinfoname6");

		employeeInfoPopup.SetActive (false);

	}
	public void employeeInfoEdit8Close(){
		if (reputationPpoUpNames[7].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname7",reputationPpoUpNames[7].value);
		}
		reputationMainNames[7].text = PlayerPrefs.GetString ("employeeinfoname7");
		reputationPpoUpNames[7].value = PlayerPrefs.GetString ("employeeinfoname7");

		employeeInfoPopup.SetActive (false);

	}
	public void employeeInfoEdit9Close(){
		if (reputationPpoUpNames[8].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname8",reputationPpoUpNames[8].value);
		}
		reputationMainNames[8].text = PlayerPrefs.GetString ("employeeinfoname8");
		reputationPpoUpNames[8].value = PlayerPrefs.GetString ("employeeinfoname8");

		employeeInfoPopup.SetActive (false);

	}
	public void employeeInfoEdit10Close(){
		if (reputationPpoUpNames[9].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname9",reputationPpoUpNames[9].value);
		}
		reputationMainNames[9].text = PlayerPrefs.GetString ("employeeinfoname9");
		reputationPpoUpNames[9].value = PlayerPrefs.GetString ("employeeinfoname9");

		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit11Close(){
		if (reputationPpoUpNames[10].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname10",reputationPpoUpNames[10].value);
		}
		reputationMainNames[10].text = PlayerPrefs.GetString ("employeeinfoname10");
		reputationPpoUpNames[10].value = PlayerPrefs.GetString ("employeeinfoname10");

		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit12Close(){
		if (reputationPpoUpNames[11].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname11",reputationPpoUpNames[11].value);
		}
		reputationMainNames[11].text = PlayerPrefs.GetString ("employeeinfoname11");
		reputationPpoUpNames[11].value = PlayerPrefs.GetString ("employeeinfoname11");

		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit13Close(){
		if (reputationPpoUpNames[12].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname12",reputationPpoUpNames[12].value);
		}
		reputationMainNames[12].text = PlayerPrefs.GetString ("employeeinfoname12");
		reputationPpoUpNames[12].value = PlayerPrefs.GetString ("employeeinfoname12");

		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit14Close(){
		if (reputationPpoUpNames[13].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname13",reputationPpoUpNames[13].value);
		}
		reputationMainNames[13].text = PlayerPrefs.GetString ("employeeinfoname13");
		reputationPpoUpNames[13].value = PlayerPrefs.GetString ("employeeinfoname13");

		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit15Close(){
		if (reputationPpoUpNames[14].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname14",reputationPpoUpNames[14].value);
		}
		reputationMainNames[14].text = PlayerPrefs.GetString ("employeeinfoname14");
		reputationPpoUpNames[14].value = PlayerPrefs.GetString ("employeeinfoname14");

		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit16Close(){
		if (reputationPpoUpNames[15].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname15",reputationPpoUpNames[15].value);
		}
		reputationMainNames[15].text = PlayerPrefs.GetString ("employeeinfoname15");
		reputationPpoUpNames[15].value = PlayerPrefs.GetString ("employeeinfoname15");

		employeeInfoPopup.SetActive (false);


	}
	/// <summary>
	/// Pairs with employeeInfoEdit17Click and is the first Close handler for a slot that this
	/// document's Click handlers open.
	/// </summary>
	public void employeeInfoEdit17Close(){
		if (reputationPpoUpNames[16].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname16",reputationPpoUpNames[16].value);
		}
		reputationMainNames[16].text = PlayerPrefs.GetString ("employeeinfoname16");
		reputationPpoUpNames[16].value = PlayerPrefs.GetString ("employeeinfoname16");
		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit18Close(){
		if (reputationPpoUpNames[17].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname17",reputationPpoUpNames[17].value);
		}
		reputationMainNames[17].text = PlayerPrefs.GetString ("employeeinfoname17");
		reputationPpoUpNames[17].value = PlayerPrefs.GetString ("employeeinfoname17");

		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit19Close(){
		if (reputationPpoUpNames[18].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname18",reputationPpoUpNames[18].value);
		}
		reputationMainNames[18].text = PlayerPrefs.GetString ("employeeinfoname18");
		reputationPpoUpNames[18].value = PlayerPrefs.GetString ("employeeinfoname18");


		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit20Close(){
		if (reputationPpoUpNames[19].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname19",reputationPpoUpNames[19].value);
		}
		reputationMainNames[19].text = PlayerPrefs.GetString ("employeeinfoname19");
		reputationPpoUpNames[19].value = PlayerPrefs.GetString ("employeeinfoname19");


		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit21Close(){
		if (reputationPpoUpNames[20].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname20",reputationPpoUpNames[20].value);
		}
		reputationMainNames[20].text = PlayerPrefs.GetString ("employeeinfoname20");
		reputationPpoUpNames[20].value = PlayerPrefs.GetString ("employeeinfoname20");


		employeeInfoPopup.SetActive (false);


	}

	public void employeeInfoEdit22Close(){
		if (reputationPpoUpNames[21].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname21",reputationPpoUpNames[21].value);
		}
		reputationMainNames[21].text = PlayerPrefs.GetString ("employeeinfoname21");
		reputationPpoUpNames[21].value = PlayerPrefs.GetString ("employeeinfoname21");


		employeeInfoPopup.SetActive (false);



	}
	public void employeeInfoEdit23Close(){
		if (reputationPpoUpNames[22].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname22",reputationPpoUpNames[22].value);
		}
		reputationMainNames[22].text = PlayerPrefs.GetString ("employeeinfoname22");
		reputationPpoUpNames[22].value = PlayerPrefs.GetString ("employeeinfoname22");


		employeeInfoPopup.SetActive (false);			


	}
	public void employeeInfoEdit24Close(){
		if (reputationPpoUpNames[23].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname23",reputationPpoUpNames[23].value);
		}
		reputationMainNames[23].text = PlayerPrefs.GetString ("employeeinfoname23");
		reputationPpoUpNames[23].value = PlayerPrefs.GetString ("employeeinfoname23");


		employeeInfoPopup.SetActive (false);



	}
	public void employeeInfoEdit25Close(){
		if (reputationPpoUpNames[24].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname24",reputationPpoUpNames[24].value);
		}
		reputationMainNames[24].text = PlayerPrefs.GetString ("employeeinfoname24");
		reputationPpoUpNames[24].value = PlayerPrefs.GetString ("employeeinfoname24");


		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit26Close(){
		if (reputationPpoUpNames[25].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname25",reputationPpoUpNames[25].value);
		}
		reputationMainNames[25].text = PlayerPrefs.GetString ("employeeinfoname25");
		reputationPpoUpNames[25].value = PlayerPrefs.GetString ("employeeinfoname25");


		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit27Close(){
		if (reputationPpoUpNames[26].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname26",reputationPpoUpNames[26].value);
		}
		reputationMainNames[26].text = PlayerPrefs.GetString ("employeeinfoname26");
		reputationPpoUpNames[26].value = PlayerPrefs.GetString ("employeeinfoname26");


		employeeInfoPopup.SetActive (false);


	}
	public void employeeInfoEdit28Close(){
		if (reputationPpoUpNames[27].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname27",reputationPpoUpNames[27].value);
		}
		reputationMainNames[27].text = PlayerPrefs.GetString ("employeeinfoname27");
		reputationPpoUpNames[27].value = PlayerPrefs.GetString ("employeeinfoname27");




		employeeInfoPopup.SetActive (false);


	}
	/// <summary>
	/// Last Close handler: index 28, the highest slot touched by either set of handlers.
	/// </summary>
	public void employeeInfoEdit29Close(){
		if (reputationPpoUpNames[28].value.Length > 0){
			PlayerPrefs.SetString ("employeeinfoname28",reputationPpoUpNames[28].value);
		}
		reputationMainNames[28].text = PlayerPrefs.GetString ("employeeinfoname28");
		reputationPpoUpNames[28].value = PlayerPrefs.GetString ("employeeinfoname28");


		employeeInfoPopup.SetActive (false);


	}
	/// <summary>
	/// EditClick switches the screen into layout editing only when no other screen or popup is
	/// open. When any of them is open, the method does nothing at all, and no analytics event is
	/// sent.
	/// </summary>
	public void EditClick(){


		// activeSelf checks only each object's own active flag, not its parents. A popup whose
		// flag is set but whose parent is inactive still blocks edit mode. Every object in this
		// condition must be assigned, or reading activeSelf throws.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf  && !customization.activeSelf && !farm.activeSelf &&
			!store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf 
			 &&
			!commonPopUp.activeSelf
		    && !MagicBallPopUp.activeSelf
		    &&
			!inlinewebView.activeSelf 
		    
			&& !autoclickerPopUp.activeSelf 
		    && !farmUnlockpopup.activeSelf
		    && !fbiGreen.activeSelf 
		    && !fbiRed.activeSelf
			&& !fbiclaimReward.activeSelf  

			&& !tutorial.activeSelf 
			                       && !tutorial1.activeSelf
			                       && !tutorial2.activeSelf
			                       && !tutorial3.activeSelf
			&&
			!QuitApplication.activeSelf &&
			!bongPrestiage.activeSelf &&
			!presstigePopUP.activeSelf &&
			!storePopUp.activeSelf &&
			!resetgamepopUp.activeSelf &&
			!resetgameCheatdeathpopUp.activeSelf &&
			!restartGameYesNoPopUp.activeSelf &&
			!specialDealPopup.activeSelf &&
			!customizePopup.activeSelf &&
			!languagePopUp.activeSelf &&
			!ChannelnamePopUp.activeSelf &&
			!noAdPopUpCust.activeSelf &&
			!autoclickerPopUpAuto.activeSelf &&
			!watchAdpopup.activeSelf &&

			!noAdPopUp.activeSelf    &&
			!mileBonusPopup.activeSelf 
			&&
			!bongmenupopup.activeSelf  &&
			!storeNofificationIconPopup.activeSelf &&
			!luckySpinBonusPopup.activeSelf &&
			!spinObjectBonusPopup.activeSelf &&
			!moreGamesPopup.activeSelf &&

			!selectGenderPopUp.activeSelf
		   &&
			!luckySpinPopup.activeSelf 
		
			&& !luckySpinBonusPopup.activeSelf
			
			)

		{
			myobjectposparentweed.enabled = false;

			// The main menu is hidden and the exit-layout control is shown, so the player can
			// leave edit mode.
			mainMenu.SetActive (false);

			ExitLayout.SetActive (true);
			// The loop runs 81 times with 1-based keys: quicko 0 reads movableSC1, movableX1,
			// movableY1 and movableLY1, and quicko 80 reads the entries ending in 81. The four
			// temp arrays and activateCommonobjectsBC need at least 81 elements. Keys that were
			// never saved read as 0.
			for (int quicko =0;quicko<81;quicko++){
				// The stored values are copied into the temp arrays when edit mode starts, so
				// these arrays hold the layout as it was saved at that moment, not any later
				// changes.
				tempmovableSC[quicko] = PlayerPrefs.GetInt ("movableSC" + (quicko + 1));
				tempmovableX[quicko] = PlayerPrefs.GetFloat ("movableX" + (quicko + 1));
				tempmovableY[quicko] = PlayerPrefs.GetFloat ("movableY" + (quicko + 1));
				// Each movable object's component is enabled in the same pass that loads its
				// stored values, one index at a time.
				activateCommonobjectsBC[quicko].enabled = true;
				tempmovableLY[quicko] = PlayerPrefs.GetInt ("movableLY" + (quicko + 1));
			}

			// The flag is set here and nothing in this document clears it, so it stays true after
			// edit mode is entered.
			editmenuNoBubbleBool = true;

			// AllGameCharactersBubbles needs at least 29 elements. Bubbles are only hidden here,
			// and none are shown again in this document.
			for (int bubble = 0; bubble < 29; bubble++) {
				AllGameCharactersBubbles[bubble].SetActive (false);
			}
			// These 81 separately named fields, 0 to 80, are enabled in addition to the array loop
			// above. The count matches the loop's 81 iterations.
			activateCommonobjects0.enabled = true;
			activateCommonobjects1.enabled = true;
			activateCommonobjects2.enabled = true;
			activateCommonobjects3.enabled = true;
			activateCommonobjects4.enabled = true;
			activateCommonobjects5.enabled = true;
			activateCommonobjects6.enabled = true;
			activateCommonobjects7.enabled = true;
			activateCommonobjects8.enabled = true;
			activateCommonobjects9.enabled = true;
			activateCommonobjects10.enabled = true;
			activateCommonobjects11.enabled = true;
			activateCommonobjects12.enabled = true;
			activateCommonobjects13.enabled = true;
			activateCommonobjects14.enabled = true;
			activateCommonobjects15.enabled = true;
			activateCommonobjects16.enabled = true;
			activateCommonobjects17.enabled = true;
			activateCommonobjects18.enabled = true;
			activateCommonobjects19.enabled = true;
			activateCommonobjects20.enabled = true;
			activateCommonobjects21.enabled = true;
			activateCommonobjects22.enabled = true;
			activateCommonobjects23.enabled = true;
			activateCommonobjects24.enabled = true;
			activateCommonobjects25.enabled = true;
			activateCommonobjects26.enabled = true;
			activateCommonobjects27.enabled = true;
			activateCommonobjects28.enabled = true;
			activateCommonobjects29.enabled = true;
			activateCommonobjects30.enabled = true;
			activateCommonobjects31.enabled = true;
			activateCommonobjects32.enabled = true;
			activateCommonobjects33.enabled = true;
			activateCommonobjects34.enabled = true;
			activateCommonobjects35.enabled = true;
			activateCommonobjects36.enabled = true;
			activateCommonobjects37.enabled = true;
			activateCommonobjects38.enabled = true;
			activateCommonobjects39.enabled = true;
			activateCommonobjects40.enabled = true;
			activateCommonobjects41.enabled = true;
			activateCommonobjects42.enabled = true;
			activateCommonobjects43.enabled = true;
			activateCommonobjects44.enabled = true;
			activateCommonobjects45.enabled = true;
			activateCommonobjects46.enabled = true;
			activateCommonobjects47.enabled = true;
			activateCommonobjects48.enabled = true;
			activateCommonobjects49.enabled = true;
			activateCommonobjects50.enabled = true;
			activateCommonobjects51.enabled = true;
			activateCommonobjects52.enabled = true;
			activateCommonobjects53.enabled = true;
			activateCommonobjects54.enabled = true;
			activateCommonobjects55.enabled = true;
			activateCommonobjects56.enabled = true;
			activateCommonobjects57.enabled = true;
			activateCommonobjects58.enabled = true;
			activateCommonobjects59.enabled = true;
			activateCommonobjects60.enabled = true;
			activateCommonobjects61.enabled = true;
			activateCommonobjects62.enabled = true;
			activateCommonobjects63.enabled = true;
			activateCommonobjects64.enabled = true;
			activateCommonobjects65.enabled = true;
			activateCommonobjects66.enabled = true;
			activateCommonobjects67.enabled = true;
			activateCommonobjects68.enabled = true;
			activateCommonobjects69.enabled = true;
			activateCommonobjects70.enabled = true;
			activateCommonobjects71.enabled = true;
			activateCommonobjects72.enabled = true;
			activateCommonobjects73.enabled = true;
			activateCommonobjects74.enabled = true;
			activateCommonobjects75.enabled = true;
			activateCommonobjects76.enabled = true;
			activateCommonobjects77.enabled = true;
			activateCommonobjects78.enabled = true;
			activateCommonobjects79.enabled = true;
			activateCommonobjects80.enabled = true;
			// GetInt returns 0 for a key that was never saved, so the tutorial runs on the first
			// visit. It keeps running on every later visit until editTUTYesNoYesClick stores 1.
			if (PlayerPrefs.GetInt ("didedittutorialfinish") == 0) {

				// Step 1 is shown and steps 2 to 5 are forced off, so the tutorial always restarts
				// from its first step, even if a later step was left active.
				edittutorial1.SetActive(true);
				edittutorial2.SetActive(false);
				edittutorial3.SetActive(false);
				edittutorial4.SetActive(false);
				edittutorial5.SetActive(false);}


			// The event is sent on every successful entry into edit mode, after all the setup
			// above.
			UnityEngine.Analytics.Analytics.CustomEvent("edit.layout.");


		} 
	

	}

	/// <summary>
	/// The edit tutorial's close asks in editTUTYesNo whether to end it; yes saves
	/// didedittutorialfinish, so EditClick no longer starts it, and no keeps it for the next visit.
	/// </summary>
	public void edittutorialClose(){
		// Only step 1 is hidden, so steps 2 to 5 keep whatever state they had.
		edittutorial1.SetActive(false);
		editTUTYesNo.SetActive(true);
	}
	public void editTUTYesNoYesClick(){
		editTUTYesNo.SetActive(false);
		// Any value other than 0 skips the tutorial in EditClick. The value 1 is the only one
		// written here.
		PlayerPrefs.SetInt("didedittutorialfinish", 1);
	}
	public void editTUTYesNoNoClick(){
		editTUTYesNo.SetActive(false);
	}





}
