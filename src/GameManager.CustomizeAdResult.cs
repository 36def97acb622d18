/*
 * Handles the outcome of a rewarded video shown from the customize screen, using the Unity Ads
 * ShowResult value. On a finished video it walks a chain of PlayerPrefs flags named tempCustBtn0
 * through tempCustBtn45 and acts on the first one still at 0. For that slot k it shows label k,
 * writes 1 to "currentlevel" + (k + 2), starts the cdt4 countdown and sets flag k to 1, so the
 * next finished video moves on to slot k + 1. After the chain it hides the ad objects, shows the
 * customize popup and clears adBufferTimer. Skipped and failed results only log, and a skip also
 * clears adBufferTimer.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using P31RestKit;
using System;

public partial class GameManager : MonoBehaviour {
    
	/// <summary>
	/// Gets its result only through side effects on PlayerPrefs, scene objects and cdt4, and
	/// returns nothing. The three ShowResult values are checked one after another. Any other value
	/// would match none of the branches and do nothing. A Finished result changes at most one slot
	/// per call, because the branches form a single else-if chain.
	/// </summary>
	private void CustomizeShowResult (ShowResult result)
	{
		// Only a fully watched video grants anything, so all persistent state changes sit inside
		// this branch.
		if( result == ShowResult.Finished)
		{
			Debug.Log("Video completed."); 

			// The flags are tested in fixed order from 0 to 45, and PlayerPrefs.GetInt returns 0
			// for a key that was never written. A fresh install therefore always lands here first.
			// Example: with tempCustBtn0 = 1 and tempCustBtn1 = 0, this test fails, the next test
			// succeeds, and slot 1 is granted. Each branch below repeats the same steps with only
			// its indexes changed.
			if(PlayerPrefs.GetInt("tempCustBtn0")==0){
				// Every label is switched off first, so that after this branch the label at index
				// 0 is the only one this method has turned on. Labels granted earlier are hidden
				// again.
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Indexing needs customizePropsShowadLabel to hold at least one entry here. Across
				// the chain, branch k reads index k, so the last branch needs 46 entries. A
				// shorter array throws IndexOutOfRangeException before any PlayerPrefs write in
				// that branch runs.
				customizePropsShowadLabel[0].gameObject.SetActive(true);
				// customizeShowAdBtn is written as 0 in every branch, whichever slot is granted,
				// so its value does not tell you which slot was granted.
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				// The level key number is the flag index plus two: slot 0 writes currentlevel2,
				// and slot 45 writes currentlevel47. Only the value 1 is ever written. Nothing in
				// this method resets these keys.
				PlayerPrefs.SetInt("currentlevel2",1);
				// The counter is given its starting value before activatetimer is set, so the
				// timer starts from 3600 and not from a leftover value.
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				// Setting this flag to 1 is what advances the chain. If it were not written, every
				// later finished video would match this same branch again and grant slot 0 again.
				PlayerPrefs.SetInt("tempCustBtn0", 1);
				// The same 3600 given to cdt4 is stored in PlayerPrefs, so the countdown's
				// starting value is kept apart from the live cdt4 object.
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				// DateTime.ToBinary packs the local time, including its Kind, into a long.
				// PlayerPrefs stores only int, float and string values, so the long is stored as
				// its decimal text. Turning it back into a DateTime takes long.Parse followed by
				// DateTime.FromBinary. Each grant overwrites the previous timestamp.
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn1")==0){
				// The same hide-all pass runs in every branch, so a label shown by an earlier
				// grant is switched off before the new one appears.
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Worked case: with slot 0 already taken, the second finished video shows label 1
				// here and writes currentlevel3 = 1 and tempCustBtn1 = 1.
				customizePropsShowadLabel[1].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				// Slot 1 maps to currentlevel3. The offset of two holds for every branch in the
				// chain.
				PlayerPrefs.SetInt("currentlevel3",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				// Flags are only ever set to 1 in this method. Taken slots stay taken until other
				// code writes 0 to the key.
				PlayerPrefs.SetInt("tempCustBtn1", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn2")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Third slot: label 2, currentlevel4, flag tempCustBtn2.
				customizePropsShowadLabel[2].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel4",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn2", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}	
			else if(PlayerPrefs.GetInt("tempCustBtn3")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Fourth slot: label 3, currentlevel5, flag tempCustBtn3. It is reached only when
				// flags 0, 1 and 2 are all nonzero.
				customizePropsShowadLabel[3].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel5",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn3", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn4")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[4].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel6",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn4", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn5")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[5].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel7",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn5", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn6")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 6 shows label 6 and writes currentlevel8. The pattern holds: label index
				// equals flag index, and the level key is two higher.
				customizePropsShowadLabel[6].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel8",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn6", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn7")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[7].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel9",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn7", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn8")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[8].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel10",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn8", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn9")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[9].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel11",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn9", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn10")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 10 shows label 10 and writes currentlevel12, so the level number has two
				// digits from this branch on, while the flag key is tempCustBtn10.
				customizePropsShowadLabel[10].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel12",1);
				// Each grant restarts cdt4 at 3600, even if a countdown from an earlier grant is
				// still running, because counterValue is overwritten without being read.
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn10", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn11")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 11 maps to label 11 and currentlevel13.
				customizePropsShowadLabel[11].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel13",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn11", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn12")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[12].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel14",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn12", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn13")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[13].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel15",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn13", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn14")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[14].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel16",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn14", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn15")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 15 maps to label 15 and currentlevel17.
				customizePropsShowadLabel[15].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel17",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn15", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn16")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[16].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel18",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn16", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn17")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[17].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel19",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn17", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn18")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[18].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel20",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn18", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn19")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[19].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel21",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn19", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn20")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 20 maps to label 20 and currentlevel22.
				customizePropsShowadLabel[20].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel22",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn20", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn21")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[21].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel23",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn21", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn22")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[22].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel24",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn22", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn23")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[23].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel25",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn23", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn24")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[24].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel26",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn24", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn25")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 25 maps to label 25 and currentlevel27.
				customizePropsShowadLabel[25].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel27",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn25", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn26")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[26].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel28",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn26", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn27")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[27].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel29",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn27", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn28")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[28].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel30",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn28", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn29")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[29].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel31",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn29", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn30")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 30 maps to label 30 and currentlevel32.
				customizePropsShowadLabel[30].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel32",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn30", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn31")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[31].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel33",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn31", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn32")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[32].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel34",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn32", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn33")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[33].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel35",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn33", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn34")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[34].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel36",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn34", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn35")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 35 maps to label 35 and currentlevel37.
				customizePropsShowadLabel[35].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel37",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn35", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn36")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[36].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel38",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn36", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn37")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[37].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel39",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn37", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn38")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[38].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel40",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn38", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn39")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[39].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel41",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn39", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn40")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 40 maps to label 40 and currentlevel42.
				customizePropsShowadLabel[40].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel42",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn40", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn41")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[41].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel43",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn41", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn42")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[42].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel44",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn42", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}	
			else if(PlayerPrefs.GetInt("tempCustBtn43")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				customizePropsShowadLabel[43].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel45",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn43", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn44")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// Slot 44 maps to label 44 and currentlevel46.
				customizePropsShowadLabel[44].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel46",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn44", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}
			else if(PlayerPrefs.GetInt("tempCustBtn45")==0){
				for(int i=0 ; i<customizePropsShowadLabel.Length ; i++)
				{
					customizePropsShowadLabel[i].gameObject.SetActive(false);
				}
				// This is the last slot in the chain, using index 45, currentlevel47 and
				// tempCustBtn45. Once all 46 flags are nonzero, no branch matches on later
				// finished videos. No label changes, no level key or timer is written, and the
				// steps after the chain still run.
				customizePropsShowadLabel[45].gameObject.SetActive(true);
				PlayerPrefs.SetInt("customizeShowAdBtn", 0);
				PlayerPrefs.SetInt("currentlevel47",1);
				cdt4.counterValue = 3600;
				cdt4.activatetimer = true;
				PlayerPrefs.SetInt("tempCustBtn45", 1);
				PlayerPrefs.SetInt("customizewatchadtimer", 3600);
				PlayerPrefs.SetString("sysStringcustomizewatchad", System.DateTime.Now.ToBinary().ToString());
			}	

			// This runs on every finished video, whether or not a slot was granted. It hides every
			// entry of customizeShowAdObjects, and each entry must be non-null for SetActive to be
			// called on it.
			for(int i = 0 ; i<customizeShowAdObjects.Length ; i++)
			{
				customizeShowAdObjects[i].SetActive(false);
			}
			// The popup is shown after the ad objects are hidden, so the customize screen comes
			// back once the video ends.
			customizePopup.SetActive(true);
			// Called after all the PlayerPrefs writes and label changes above. Reads of those keys
			// made during this call return the new values.
			earthPropsActivate();
			// adBufferTimer is cleared after a finished video and after a skipped one. A failed
			// video leaves it unchanged.
			adBufferTimer = 0;
		}
		else if(result == ShowResult.Skipped)
		{
			// A skipped video grants nothing: no flag, level key, label or timer is touched, so
			// the next finished video still targets the same slot.
			Debug.LogWarning("Video was skipped.");
			// This matches the clearing done on a finished video, so a skip and a completion leave
			// adBufferTimer in the same state.
			adBufferTimer = 0;
		}
		else if(result == ShowResult.Failed)
		{
			// A failed show only logs an error. No PlayerPrefs key, scene object or adBufferTimer
			// is changed, so the next attempt starts from the same state as this one.
			Debug.LogError("Video failed to show.");
		}
	}
}
