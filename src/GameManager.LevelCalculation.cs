/*
 * Promotes the player to a new game level once a saved counter reaches that level's threshold. The
 * counter is stored as a decimal string under "levelindicate" and can grow far beyond any integer
 * type, so it is compared as a BigInteger. CommonlevelCalucation walks an else-if chain of 46
 * branches, one for each level from 2 to 47. Each branch owns a half-open range of counter values;
 * the ranges run contiguously from 10000 upward and the last has no upper bound, so at most one
 * branch can fire per call. A firing branch does the following, all through PlayerPrefs and
 * GameManager's UI fields: it marks levels 1..k as reached, selects level k's flag, runs the
 * customize claim once, resets the counter to "0", swaps the visible gift prop and labels to index
 * k-2, and sends a one-time analytics event.
 */
using UnityEngine;
using UnityEngine.Analytics;
using P31RestKit;
using System.Numerics;
public partial class GameManager : MonoBehaviour {
	/// <summary>
	/// Takes no arguments and returns nothing; every input is a PlayerPrefs key, and every output
	/// is a PlayerPrefs write or a UI, audio or analytics side effect. Each branch test reads
	/// maincurrentlevelk first, and &amp;&amp; short-circuits, so levelindicate is parsed only
	/// while that level is unreached. In that case a value that is not a decimal integer string
	/// makes BigInteger.Parse throw FormatException out of this method. BigInteger is needed
	/// because the thresholds outgrow Int64: branch 26's upper bound, 19703248369745920000, already
	/// exceeds long.MaxValue (9223372036854775807).
	/// </summary>
	private void CommonlevelCalucation()
	{
		// Level 2 branch: fires while maincurrentlevel2 is 0 and 10000 <= levelindicate < 70000.
		// Example: a stored "45000" parses to 45000, passes both bounds and enters here. "9999"
		// fails every branch, because no range starts below 10000, so that call changes nothing.
		// The three Parse calls re-read the same key, and nothing writes to it between them, so
		// they all compare the same number.
		if(PlayerPrefs.GetInt("maincurrentlevel2") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("10000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("70000"))
		{
			// Marks levels 1 and 2 as reached under the currentlevel keys; higher levels are left
			// untouched. Writing every lower level as well means a counter that jumped straight
			// into this range still leaves no earlier level unmarked.
			for(int i = 1; i <= 2; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			// The maincurrentlevel keys are what the branch guards test. Setting maincurrentlevel2
			// to 1 keeps this branch shut later, when the counter climbs from "0" back through
			// 10000..69999 on its way to level 3.
			for(int i = 1; i <= 2; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				// Clears all 47 mainonlyonelevel flags before one is set, so afterwards exactly
				// one of them is 1. Setting first and clearing afterwards would wipe the flag,
				// because this loop covers every index, including 2.
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			// Selects level 2's flag. It must follow the clearing loop above.
			PlayerPrefs.SetInt("mainonlyonelevel"+2,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn0") == 0)
			{
				// Runs only while tempCustBtn0 is 0, and that flag is persisted as 1 at the end of
				// this block, so a later entry into this branch skips the claim. The suffix trails
				// the level by two: level k uses tempCustBtn(k-2). gamelevel in PlayerPrefs still
				// holds the previous level at this point, because it is written further down.
				commonClaimReward();
				// Scrolls the customize view by moving the clip offset and the local position in
				// opposite directions, here y -99 and +33. Levels 2, 3 and 4 all use this same
				// pair; from level 5 the offset grows by roughly 140 per level.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-99);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,33,0);
				PlayerPrefs.SetInt("tempCustBtn0",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",2);
			// Resets the counter to "0" instead of subtracting the threshold, so any surplus is
			// dropped and the next level is reached by counting up from zero. Example: a counter
			// of 45000 becomes 0, not 35000, and level 3 then needs 70000 from there.
			PlayerPrefs.SetString("levelindicate","0");
			// Reads gamelevel back right after writing it, so the label shows 2.
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			// Plays smokeweeed as a one-shot on every promotion; unlike the analytics event, no
			// flag limits this.
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				// Hides every gift prop first, so whatever an earlier level showed is switched off
				// before the new one appears.
				claimGiftsProps[i].SetActive(false);
			}
			// Gift props are indexed by level minus 2: level 2 shows element 0 and level 47 shows
			// element 45. claimGiftsProps therefore needs at least 46 entries, or the later
			// branches throw IndexOutOfRangeException.
			claimGiftsProps[0].SetActive(true);
			
			// Called with no argument after gamelevel has been saved as 2 and the gift prop
			// swapped, so PlayerPrefs already reflects the new level when it runs.
			earthPropsActivate();
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				// Same hide-all pass for the plant-name labels; it goes through each label's
				// gameObject, because the array holds components rather than GameObjects.
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			// Label index matches the prop index, so element 0 of both arrays must describe the
			// same gift.
			claimgiftLabel[0].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				// Third parallel array, for the plant-number labels, also cleared before one entry
				// is shown.
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			// Element 0 again. The three arrays stay aligned only if they share one ordering.
			claimgiftBenifitLabel[0].gameObject.SetActive(true);
			
			// Reputation scroll values are set on every promotion, not only on the first claim,
			// and the clip offset is the exact negative of the position (4 and -4). Levels 2 to 9
			// share this pair; it then steps to 344 for 10-17, 634 for 18-24, 926 for 25-34, 1217
			// for 35-42 and 1381 for 43-47.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			// "L2.earth" serves both as the analytics event name and as the PlayerPrefs flag
			// recording that it was sent. The event therefore goes out only while that key is
			// still 0, not on every promotion to level 2.
			if(PlayerPrefs.GetInt("L2.earth") == 0)
			{
				Analytics.CustomEvent("L2.earth");
				PlayerPrefs.SetInt("L2.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel3") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("70000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("280000"))
		{
			// Level 3 branch: maincurrentlevel3 is 0 and 70000 <= levelindicate < 280000. The
			// counter restarts at 0 after level 2, so it must climb all the way to 70000 again.
			// Example: "150000" lands here and marks levels 1..3 as reached.
			for(int i = 1; i <= 3; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 3; i++)
			{
				// Setting maincurrentlevel2 again is harmless if it is already 1; it also covers a
				// counter that skipped level 2 entirely.
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			// Afterwards only mainonlyonelevel3 is 1, whichever flag was on before.
			PlayerPrefs.SetInt("mainonlyonelevel"+3,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn1") == 0)
			{
				commonClaimReward();
				// Claim guarded by tempCustBtn1; the scroll values repeat level 2's -99/33 pair.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-99);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,33,0);
				PlayerPrefs.SetInt("tempCustBtn1",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",3);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Level 3 shows element 1 of each gift array.
			claimGiftsProps[1].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[1].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[1].gameObject.SetActive(true);
			
			// Reputation values unchanged from level 2.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			// The send-once flag for level 3 is independent of level 2's, so both events can be
			// sent.
			if(PlayerPrefs.GetInt("L3.earth") == 0)
			{
				Analytics.CustomEvent("L3.earth");
				PlayerPrefs.SetInt("L3.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel4") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1120000"))
		{
			// Level 4: 280000 <= levelindicate < 1120000, guarded by maincurrentlevel4. A counter
			// that leaps from below 10000 straight to 500000 arrives here without levels 2 and 3
			// having fired; these loops then mark currentlevel1..4 in one pass.
			for(int i = 1; i <= 4; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 4; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+4,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn2") == 0)
			{
				commonClaimReward();
				// Third and last level on the shared -99/33 pair, so a claim here leaves the
				// customize view where levels 2 and 3 put it.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-99);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,33,0);
				PlayerPrefs.SetInt("tempCustBtn2",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",4);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 2 of each of the three arrays belongs to level 4.
			claimGiftsProps[2].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[2].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[2].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			// Same send-once pattern, now keyed by "L4.earth".
			if(PlayerPrefs.GetInt("L4.earth") == 0)
			{
				Analytics.CustomEvent("L4.earth");
				PlayerPrefs.SetInt("L4.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel5") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4480000"))
		{
			// Level 5: 1120000 <= levelindicate < 4480000. Each early bound is four times the one
			// before: 70000 x 4 = 280000, x 4 = 1120000, x 4 = 4480000. Level 2's span, 10000 to
			// 70000, is the only one with a factor of seven.
			for(int i = 1; i <= 5; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 5; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+5,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn3") == 0)
			{
				commonClaimReward();
				// First level whose customize scroll differs: -243 and 177, a step of 144 from the
				// shared pair. tempCustBtn3 is this level's one-shot flag.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-243);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,177,0);
				PlayerPrefs.SetInt("tempCustBtn3",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",5);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 3. claimGiftsProps, claimgiftLabel and claimgiftBenifitLabel must line up
			// element by element, because all three use the same index.
			claimGiftsProps[3].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[3].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[3].gameObject.SetActive(true);
			
			// Reputation pair still 4/-4.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			if(PlayerPrefs.GetInt("L5.earth") == 0)
			{
				Analytics.CustomEvent("L5.earth");
				PlayerPrefs.SetInt("L5.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel6") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("17920000"))
		{
			// Level 6: 4480000 <= levelindicate < 17920000. If maincurrentlevel6 is already 1
			// while the counter sits in this range, no other branch's range contains the value
			// either. The call then falls through the whole chain with no writes.
			for(int i = 1; i <= 6; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 6; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+6,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn4") == 0)
			{
				commonClaimReward();
				// Customize scroll moves to -383 and 317; as in the earlier pairs, the two values
				// sum to -66.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-383);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,317,0);
				PlayerPrefs.SetInt("tempCustBtn4",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",6);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Level 6 shows element 4.
			claimGiftsProps[4].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[4].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[4].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			if(PlayerPrefs.GetInt("L6.earth") == 0)
			{
				Analytics.CustomEvent("L6.earth");
				PlayerPrefs.SetInt("L6.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel7") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("17920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("71680000"))
		{
			// Level 7: 17920000 <= levelindicate < 71680000. After the previous promotion's reset,
			// the counter passes through every lower range on its way up. Those branches stay shut
			// because their maincurrentlevel flags were set to 1 by each earlier promotion.
			for(int i = 1; i <= 7; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 7; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+7,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn5") == 0)
			{
				commonClaimReward();
				// tempCustBtn5 guards the claim; the scroll goes to -521/455.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-521);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,455,0);
				PlayerPrefs.SetInt("tempCustBtn5",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",7);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 5, the level number minus 2.
			claimGiftsProps[5].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[5].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[5].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			if(PlayerPrefs.GetInt("L7.earth") == 0)
			{
				Analytics.CustomEvent("L7.earth");
				PlayerPrefs.SetInt("L7.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel8") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("71680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("286720000"))
		{
			// Level 8: 71680000 <= levelindicate < 286720000. The two loops write eight
			// currentlevel keys and eight maincurrentlevel keys.
			for(int i = 1; i <= 8; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 8; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+8,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn6") == 0)
			{
				commonClaimReward();
				// -664/598 for the customize view, 143 further than level 7's offset.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-664);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,598,0);
				PlayerPrefs.SetInt("tempCustBtn6",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",8);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 6.
			claimGiftsProps[6].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[6].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[6].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			if(PlayerPrefs.GetInt("L8.earth") == 0)
			{
				Analytics.CustomEvent("L8.earth");
				PlayerPrefs.SetInt("L8.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel9") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("286720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1146880000"))
		{
			// Level 9: 286720000 <= levelindicate < 1146880000. This upper bound is the last one
			// below int.MaxValue (2147483647); level 10's upper bound, 4587520000, would no longer
			// fit in an int.
			for(int i = 1; i <= 9; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 9; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+9,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn7") == 0)
			{
				commonClaimReward();
				// Scroll -806/740 under tempCustBtn7.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-806);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,740,0);
				PlayerPrefs.SetInt("tempCustBtn7",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",9);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			claimGiftsProps[7].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[7].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[7].gameObject.SetActive(true);
			
			// Last level to use the 4/-4 reputation pair.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,4);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-4,0);
			
			if(PlayerPrefs.GetInt("L9.earth") == 0)
			{
				Analytics.CustomEvent("L9.earth");
				PlayerPrefs.SetInt("L9.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel10") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1146880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4587520000"))
		{
			// Level 10: 1146880000 <= levelindicate < 4587520000. Key names are built by string
			// concatenation, so i = 10 yields "currentlevel10" and "maincurrentlevel10" with no
			// zero padding.
			for(int i = 1; i <= 10; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 10; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+10,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn8") == 0)
			{
				commonClaimReward();
				// tempCustBtn8 guards the claim; the scroll goes to -945/879.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-945);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,879,0);
				PlayerPrefs.SetInt("tempCustBtn8",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",10);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 8.
			claimGiftsProps[8].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[8].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[8].gameObject.SetActive(true);
			
			// Reputation view jumps to 344 and -344 here, the pair used through level 17.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L10.earth") == 0)
			{
				Analytics.CustomEvent("L10.earth");
				PlayerPrefs.SetInt("L10.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel11") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4587520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18350080000"))
		{
			// Level 11: 4587520000 <= levelindicate < 18350080000. Both bounds exceed what
			// PlayerPrefs.SetInt can hold, since it stores an int; the counter is kept as a string
			// and parsed to BigInteger instead.
			for(int i = 1; i <= 11; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 11; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+11,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn9") == 0)
			{
				commonClaimReward();
				// -1084/1018 for the customize scroll.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-1084);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1018,0);
				PlayerPrefs.SetInt("tempCustBtn9",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",11);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 9.
			claimGiftsProps[9].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[9].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[9].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L11.earth") == 0)
			{
				Analytics.CustomEvent("L11.earth");
				PlayerPrefs.SetInt("L11.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel12") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18350080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("73400320000"))
		{
			// Level 12: 18350080000 <= levelindicate < 73400320000. Example: "20000000000" enters
			// here when maincurrentlevel12 is 0, and the branch sets gamelevel to 12.
			for(int i = 1; i <= 12; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 12; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+12,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn10") == 0)
			{
				commonClaimReward();
				// tempCustBtn10 guards the claim; the scroll goes to -1224/1158.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-1224);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1158,0);
				PlayerPrefs.SetInt("tempCustBtn10",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",12);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 10.
			claimGiftsProps[10].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[10].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[10].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L12.earth") == 0)
			{
				Analytics.CustomEvent("L12.earth");
				PlayerPrefs.SetInt("L12.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel13") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("73400320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("293601280000"))
		{
			// Level 13: 73400320000 <= levelindicate < 293601280000, guarded by
			// maincurrentlevel13.
			for(int i = 1; i <= 13; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 13; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+13,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn11") == 0)
			{
				commonClaimReward();
				// -1360/1295. These two sum to -65, not -66, so neither value can be derived from
				// the other by a fixed rule; both are written out per branch.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-1360);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1295,0);
				PlayerPrefs.SetInt("tempCustBtn11",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",13);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 11.
			claimGiftsProps[11].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[11].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[11].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L13.earth") == 0)
			{
				Analytics.CustomEvent("L13.earth");
				PlayerPrefs.SetInt("L13.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel14") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("293601280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1174405120000"))
		{
			// Level 14: 293601280000 <= levelindicate < 1174405120000. Each upper bound is
			// repeated as the next branch's lower bound. When editing a threshold, change both
			// copies together, or a gap or an overlap opens between the two levels.
			for(int i = 1; i <= 14; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 14; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+14,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn12") == 0)
			{
				commonClaimReward();
				// -1500/1434 under tempCustBtn12.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-1500);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1434,0);
				PlayerPrefs.SetInt("tempCustBtn12",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",14);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 12.
			claimGiftsProps[12].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[12].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[12].gameObject.SetActive(true);
			
			// Still the 344 reputation pair.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L14.earth") == 0)
			{
				Analytics.CustomEvent("L14.earth");
				PlayerPrefs.SetInt("L14.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel15") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1174405120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4697620480000"))
		{
			// Level 15: 1174405120000 <= levelindicate < 4697620480000. A promotion here writes 15
			// + 15 marking flags, 47 clears and one mainonlyonelevel flag, before any UI work.
			for(int i = 1; i <= 15; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 15; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+15,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn13") == 0)
			{
				commonClaimReward();
				// -1642/1575, a pair that sums to -67.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-1642);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1575,0);
				PlayerPrefs.SetInt("tempCustBtn13",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",15);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 13.
			claimGiftsProps[13].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[13].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[13].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L15.earth") == 0)
			{
				Analytics.CustomEvent("L15.earth");
				PlayerPrefs.SetInt("L15.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel16") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4697620480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("18790481920000"))
		{
			// Level 16: 4697620480000 <= levelindicate < 18790481920000.
			for(int i = 1; i <= 16; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 16; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+16,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn14") == 0)
			{
				commonClaimReward();
				// tempCustBtn14 guards the claim; the scroll goes to -1783/1717.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-1783);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1717,0);
				PlayerPrefs.SetInt("tempCustBtn14",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",16);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 14.
			claimGiftsProps[14].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[14].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[14].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L16.earth") == 0)
			{
				Analytics.CustomEvent("L16.earth");
				PlayerPrefs.SetInt("L16.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel17") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("18790481920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("75161927680000"))
		{
			// Level 17: 18790481920000 <= levelindicate < 75161927680000, guarded by
			// maincurrentlevel17.
			for(int i = 1; i <= 17; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 17; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+17,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn15") == 0)
			{
				commonClaimReward();
				// -1923/1857.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-1923);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1857,0);
				PlayerPrefs.SetInt("tempCustBtn15",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",17);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 15.
			claimGiftsProps[15].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[15].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[15].gameObject.SetActive(true);
			
			// Last level on the 344/-344 pair.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,344);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-344,0);
			
			if(PlayerPrefs.GetInt("L17.earth") == 0)
			{
				Analytics.CustomEvent("L17.earth");
				PlayerPrefs.SetInt("L17.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel18") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("75161927680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("300647710720000"))
		{
			// Level 18: 75161927680000 <= levelindicate < 300647710720000.
			for(int i = 1; i <= 18; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 18; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+18,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn16") == 0)
			{
				commonClaimReward();
				// -2063/1997 under tempCustBtn16.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-2063);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,1997,0);
				PlayerPrefs.SetInt("tempCustBtn16",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",18);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 16.
			claimGiftsProps[16].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[16].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[16].gameObject.SetActive(true);
			
			// Reputation view moves to 634 and -634, kept through level 24.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-634,0);
			
			if(PlayerPrefs.GetInt("L18.earth") == 0)
			{
				Analytics.CustomEvent("L18.earth");
				PlayerPrefs.SetInt("L18.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel19") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("300647710720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1202590842880000"))
		{
			// Level 19: 300647710720000 <= levelindicate < 1202590842880000.
			for(int i = 1; i <= 19; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 19; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+19,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn17") == 0)
			{
				commonClaimReward();
				// -2203/2136, another pair summing to -67.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-2203);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,2136,0);
				PlayerPrefs.SetInt("tempCustBtn17",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",19);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 17.
			claimGiftsProps[17].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[17].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[17].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-634,0);
			
			if(PlayerPrefs.GetInt("L19.earth") == 0)
			{
				Analytics.CustomEvent("L19.earth");
				PlayerPrefs.SetInt("L19.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel20") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1202590842880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4810363371520000"))
		{
			// Level 20: 1202590842880000 <= levelindicate < 4810363371520000.
			for(int i = 1; i <= 20; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 20; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+20,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn18") == 0)
			{
				commonClaimReward();
				// tempCustBtn18 guards the claim; the scroll goes to -2346/2280.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-2346);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,2280,0);
				PlayerPrefs.SetInt("tempCustBtn18",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",20);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 18.
			claimGiftsProps[18].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[18].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[18].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-634,0);
			
			if(PlayerPrefs.GetInt("L20.earth") == 0)
			{
				// Event "L20.earth", sent once like the others.
				Analytics.CustomEvent("L20.earth");
				PlayerPrefs.SetInt("L20.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel21") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4810363371520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19241453486080000"))
		{
			// Level 21: 4810363371520000 <= levelindicate < 19241453486080000.
			for(int i = 1; i <= 21; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 21; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+21,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn19") == 0)
			{
				commonClaimReward();
				// -2482/2416.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-2482);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,2416,0);
				PlayerPrefs.SetInt("tempCustBtn19",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",21);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 19.
			claimGiftsProps[19].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[19].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[19].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-634,0);
			
			if(PlayerPrefs.GetInt("L21.earth") == 0)
			{
				Analytics.CustomEvent("L21.earth");
				PlayerPrefs.SetInt("L21.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel22") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19241453486080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("76965813944320000"))
		{
			// Level 22: 19241453486080000 <= levelindicate < 76965813944320000. Example: a counter
			// that passes 19241453486080000 while maincurrentlevel22 is 0 sets gamelevel to 22 and
			// then resets the counter.
			for(int i = 1; i <= 22; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 22; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+22,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn20") == 0)
			{
				commonClaimReward();
				// -2624/2558 under tempCustBtn20.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-2624);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,2558,0);
				PlayerPrefs.SetInt("tempCustBtn20",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",22);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 20.
			claimGiftsProps[20].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[20].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[20].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-634,0);
			
			if(PlayerPrefs.GetInt("L22.earth") == 0)
			{
				Analytics.CustomEvent("L22.earth");
				PlayerPrefs.SetInt("L22.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel23") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("76965813944320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("307863255777280000"))
		{
			// Level 23: 76965813944320000 <= levelindicate < 307863255777280000.
			for(int i = 1; i <= 23; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 23; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+23,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn21") == 0)
			{
				commonClaimReward();
				// -2764/2698.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-2764);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,2698,0);
				PlayerPrefs.SetInt("tempCustBtn21",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",23);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 21.
			claimGiftsProps[21].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[21].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[21].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-634,0);
			
			if(PlayerPrefs.GetInt("L23.earth") == 0)
			{
				Analytics.CustomEvent("L23.earth");
				PlayerPrefs.SetInt("L23.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel24") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("307863255777280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1231453023109120000"))
		{
			// Level 24: 307863255777280000 <= levelindicate < 1231453023109120000.
			for(int i = 1; i <= 24; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 24; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+24,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn22") == 0)
			{
				commonClaimReward();
				// tempCustBtn22 guards the claim; the scroll goes to -2905/2840.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-2905);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,2840,0);
				PlayerPrefs.SetInt("tempCustBtn22",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",24);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 22.
			claimGiftsProps[22].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[22].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[22].gameObject.SetActive(true);
			
			// Last level on the 634/-634 pair.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,634);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-634,0);
			
			if(PlayerPrefs.GetInt("L24.earth") == 0)
			{
				Analytics.CustomEvent("L24.earth");
				PlayerPrefs.SetInt("L24.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel25") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1231453023109120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("4925812092436480000"))
		{
			// Level 25: 1231453023109120000 <= levelindicate < 4925812092436480000. Both bounds
			// still fit in a long, whose maximum is 9223372036854775807.
			for(int i = 1; i <= 25; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 25; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+25,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn23") == 0)
			{
				commonClaimReward();
				// -3044/2978.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-3044);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,2978,0);
				PlayerPrefs.SetInt("tempCustBtn23",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",25);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 23.
			claimGiftsProps[23].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[23].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[23].gameObject.SetActive(true);
			
			// Reputation view moves to 926 and -926, used up to level 34.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L25.earth") == 0)
			{
				Analytics.CustomEvent("L25.earth");
				PlayerPrefs.SetInt("L25.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel26") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("4925812092436480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("19703248369745920000"))
		{
			// Level 26: the lower bound 4925812092436480000 fits in a long, but the upper bound
			// 19703248369745920000 does not. From this comparison on, only BigInteger can hold the
			// thresholds.
			for(int i = 1; i <= 26; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 26; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+26,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn24") == 0)
			{
				commonClaimReward();
				// -3184/3118 under tempCustBtn24.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-3184);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,3118,0);
				PlayerPrefs.SetInt("tempCustBtn24",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",26);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 24.
			claimGiftsProps[24].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[24].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[24].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L26.earth") == 0)
			{
				Analytics.CustomEvent("L26.earth");
				PlayerPrefs.SetInt("L26.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel27") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("19703248369745920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("78812993478983680000"))
		{
			// Level 27: 19703248369745920000 <= levelindicate < 78812993478983680000, guarded by
			// maincurrentlevel27.
			for(int i = 1; i <= 27; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 27; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+27,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn25") == 0)
			{
				commonClaimReward();
				// -3325/3259.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-3325);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,3259,0);
				PlayerPrefs.SetInt("tempCustBtn25",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",27);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 25.
			claimGiftsProps[25].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[25].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[25].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L27.earth") == 0)
			{
				Analytics.CustomEvent("L27.earth");
				PlayerPrefs.SetInt("L27.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel28") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("78812993478983680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("316251973915934720000"))
		{
			// Level 28: 78812993478983680000 <= levelindicate < 316251973915934720000. The upper
			// bound is copied verbatim as level 29's lower bound, which keeps the two ranges
			// touching.
			for(int i = 1; i <= 28; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 28; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+28,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn26") == 0)
			{
				commonClaimReward();
				// tempCustBtn26 guards the claim; the scroll goes to -3460/3395.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-3460);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,3395,0);
				PlayerPrefs.SetInt("tempCustBtn26",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",28);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 26.
			claimGiftsProps[26].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[26].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[26].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L28.earth") == 0)
			{
				Analytics.CustomEvent("L28.earth");
				PlayerPrefs.SetInt("L28.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel29") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("316251973915934720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1265007895663738880000"))
		{
			// Level 29: 316251973915934720000 <= levelindicate < 1265007895663738880000.
			for(int i = 1; i <= 29; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 29; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+29,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn27") == 0)
			{
				commonClaimReward();
				// -3603/3537.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-3603);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,3537,0);
				PlayerPrefs.SetInt("tempCustBtn27",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",29);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 27.
			claimGiftsProps[27].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[27].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[27].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L29.earth") == 0)
			{
				Analytics.CustomEvent("L29.earth");
				PlayerPrefs.SetInt("L29.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel30") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1265007895663738880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5060031582654955520000"))
		{
			// Level 30: 1265007895663738880000 <= levelindicate < 5060031582654955520000. Reaching
			// it means twenty-nine earlier promotions, each of which reset the counter to "0",
			// unless the counter jumped several levels at once.
			for(int i = 1; i <= 30; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 30; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+30,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn28") == 0)
			{
				commonClaimReward();
				// -3743/3677 under tempCustBtn28.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-3743);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,3677,0);
				PlayerPrefs.SetInt("tempCustBtn28",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",30);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 28.
			claimGiftsProps[28].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[28].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[28].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L30.earth") == 0)
			{
				Analytics.CustomEvent("L30.earth");
				PlayerPrefs.SetInt("L30.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel31") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5060031582654955520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("20240126330619822080000"))
		{
			// Level 31: 5060031582654955520000 <= levelindicate < 20240126330619822080000.
			for(int i = 1; i <= 31; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 31; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+31,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn29") == 0)
			{
				commonClaimReward();
				// -3880/3815.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-3880);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,3815,0);
				PlayerPrefs.SetInt("tempCustBtn29",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",31);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 29.
			claimGiftsProps[29].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[29].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[29].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L31.earth") == 0)
			{
				Analytics.CustomEvent("L31.earth");
				PlayerPrefs.SetInt("L31.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel32") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("20240126330619822080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("80960505322479288320000"))
		{
			// Level 32: 20240126330619822080000 <= levelindicate < 80960505322479288320000.
			for(int i = 1; i <= 32; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 32; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+32,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn30") == 0)
			{
				commonClaimReward();
				// tempCustBtn30 guards the claim; the scroll goes to -4022/3956.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-4022);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,3956,0);
				PlayerPrefs.SetInt("tempCustBtn30",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",32);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 30.
			claimGiftsProps[30].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[30].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[30].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L32.earth") == 0)
			{
				Analytics.CustomEvent("L32.earth");
				PlayerPrefs.SetInt("L32.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel33") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("80960505322479288320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("323842021289917153280000"))
		{
			// Level 33: 80960505322479288320000 <= levelindicate < 323842021289917153280000.
			for(int i = 1; i <= 33; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 33; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+33,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn31") == 0)
			{
				commonClaimReward();
				// -4163/4098.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-4163);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,4098,0);
				PlayerPrefs.SetInt("tempCustBtn31",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",33);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 31.
			claimGiftsProps[31].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[31].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[31].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L33.earth") == 0)
			{
				Analytics.CustomEvent("L33.earth");
				PlayerPrefs.SetInt("L33.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel34") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("323842021289917153280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1295368085159668613120000"))
		{
			// Level 34: 323842021289917153280000 <= levelindicate < 1295368085159668613120000.
			for(int i = 1; i <= 34; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 34; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+34,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn32") == 0)
			{
				commonClaimReward();
				// -4304/4238 under tempCustBtn32.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-4304);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,4238,0);
				PlayerPrefs.SetInt("tempCustBtn32",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",34);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 32.
			claimGiftsProps[32].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[32].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[32].gameObject.SetActive(true);
			
			// Last level on the 926/-926 pair.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,926);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-926,0);
			
			if(PlayerPrefs.GetInt("L34.earth") == 0)
			{
				Analytics.CustomEvent("L34.earth");
				PlayerPrefs.SetInt("L34.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel35") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1295368085159668613120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5181472340638674452480000"))
		{
			// Level 35: 1295368085159668613120000 <= levelindicate < 5181472340638674452480000.
			for(int i = 1; i <= 35; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 35; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+35,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn33") == 0)
			{
				commonClaimReward();
				// -4444/4379.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-4444);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,4379,0);
				PlayerPrefs.SetInt("tempCustBtn33",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",35);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 33.
			claimGiftsProps[33].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[33].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[33].gameObject.SetActive(true);
			
			// Reputation view moves to 1217 and -1217, kept through level 42.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L35.earth") == 0)
			{
				Analytics.CustomEvent("L35.earth");
				PlayerPrefs.SetInt("L35.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel36") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5181472340638674452480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("20725889362554697809920000"))
		{
			// Level 36: 5181472340638674452480000 <= levelindicate < 20725889362554697809920000,
			// guarded by maincurrentlevel36.
			for(int i = 1; i <= 36; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 36; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+36,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn34") == 0)
			{
				commonClaimReward();
				// -4585/4518, a pair summing to -67.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-4585);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,4518,0);
				PlayerPrefs.SetInt("tempCustBtn34",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",36);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 34.
			claimGiftsProps[34].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[34].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[34].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L36.earth") == 0)
			{
				Analytics.CustomEvent("L36.earth");
				PlayerPrefs.SetInt("L36.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel37") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("20725889362554697809920000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("82903557450218791239680000"))
		{
			// Level 37: 20725889362554697809920000 <= levelindicate < 82903557450218791239680000.
			for(int i = 1; i <= 37; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 37; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+37,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn35") == 0)
			{
				commonClaimReward();
				// tempCustBtn35 guards the claim; the scroll goes to -4723/4657.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-4723);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,4657,0);
				PlayerPrefs.SetInt("tempCustBtn35",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",37);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 35.
			claimGiftsProps[35].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[35].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[35].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L37.earth") == 0)
			{
				Analytics.CustomEvent("L37.earth");
				PlayerPrefs.SetInt("L37.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel38") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("82903557450218791239680000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("331614229800875164958720000"))
		{
			// Level 38: 82903557450218791239680000 <= levelindicate < 331614229800875164958720000.
			for(int i = 1; i <= 38; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 38; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+38,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn36") == 0)
			{
				commonClaimReward();
				// -4864/4798.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-4864);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,4798,0);
				PlayerPrefs.SetInt("tempCustBtn36",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",38);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 36.
			claimGiftsProps[36].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[36].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[36].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L38.earth") == 0)
			{
				Analytics.CustomEvent("L38.earth");
				PlayerPrefs.SetInt("L38.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel39") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("331614229800875164958720000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1336456919203500659834880000"))
		{
			// Level 39: 331614229800875164958720000 <= levelindicate <
			// 1336456919203500659834880000. The upper bound again reappears unchanged as level
			// 40's lower bound.
			for(int i = 1; i <= 39; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 39; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+39,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn37") == 0)
			{
				commonClaimReward();
				// -5000/4935 under tempCustBtn37.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5000);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,4935,0);
				PlayerPrefs.SetInt("tempCustBtn37",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",39);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 37.
			claimGiftsProps[37].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[37].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[37].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L39.earth") == 0)
			{
				Analytics.CustomEvent("L39.earth");
				PlayerPrefs.SetInt("L39.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel40") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1336456919203500659834880000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5345827676814002639339520000"))
		{
			// Level 40: 1336456919203500659834880000 <= levelindicate <
			// 5345827676814002639339520000.
			for(int i = 1; i <= 40; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 40; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+40,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn38") == 0)
			{
				commonClaimReward();
				// -5140/5075.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5140);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5075,0);
				PlayerPrefs.SetInt("tempCustBtn38",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",40);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 38.
			claimGiftsProps[38].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[38].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[38].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L40.earth") == 0)
			{
				Analytics.CustomEvent("L40.earth");
				PlayerPrefs.SetInt("L40.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel41") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5345827676814002639339520000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("21383310707256010557358080000"))
		{
			// Level 41: 5345827676814002639339520000 <= levelindicate <
			// 21383310707256010557358080000.
			for(int i = 1; i <= 41; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 41; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+41,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn39") == 0)
			{
				commonClaimReward();
				// tempCustBtn39 guards the claim; the scroll goes to -5282/5216.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5282);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5216,0);
				PlayerPrefs.SetInt("tempCustBtn39",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",41);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 39.
			claimGiftsProps[39].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[39].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[39].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L41.earth") == 0)
			{
				Analytics.CustomEvent("L41.earth");
				PlayerPrefs.SetInt("L41.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel42") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("21383310707256010557358080000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("85533242829024042229432320000"))
		{
			// Level 42: 21383310707256010557358080000 <= levelindicate <
			// 85533242829024042229432320000.
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 42; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+42,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn40") == 0)
			{
				commonClaimReward();
				// -5422/5356.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5422);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5356,0);
				PlayerPrefs.SetInt("tempCustBtn40",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",42);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 40.
			claimGiftsProps[40].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[40].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[40].gameObject.SetActive(true);
			
			// Last level on the 1217/-1217 pair.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1217);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1217,0);
			
			if(PlayerPrefs.GetInt("L42.earth") == 0)
			{
				Analytics.CustomEvent("L42.earth");
				PlayerPrefs.SetInt("L42.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel43") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("85533242829024042229432320000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("342132971316096168917729280000"))
		{
			// Level 43: 85533242829024042229432320000 <= levelindicate <
			// 342132971316096168917729280000.
			for(int i = 1; i <= 43; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 43; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+43,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn41") == 0)
			{
				commonClaimReward();
				// -5560/5494 under tempCustBtn41.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5560);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5494,0);
				PlayerPrefs.SetInt("tempCustBtn41",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",43);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 41.
			claimGiftsProps[41].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[41].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[41].gameObject.SetActive(true);
			
			// Reputation view moves to 1381 and -1381, the pair for the last five levels.
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1381);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1381,0);
			
			if(PlayerPrefs.GetInt("L43.earth") == 0)
			{
				Analytics.CustomEvent("L43.earth");
				PlayerPrefs.SetInt("L43.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel44") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("342132971316096168917729280000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("1368531885264384675670917120000"))
		{
			// Level 44: 342132971316096168917729280000 <= levelindicate <
			// 1368531885264384675670917120000.
			for(int i = 1; i <= 44; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 44; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+44,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn42") == 0)
			{
				commonClaimReward();
				// -5700/5634.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5700);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5634,0);
				PlayerPrefs.SetInt("tempCustBtn42",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",44);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 42.
			claimGiftsProps[42].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[42].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[42].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1381);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1381,0);
			
			if(PlayerPrefs.GetInt("L44.earth") == 0)
			{
				Analytics.CustomEvent("L44.earth");
				PlayerPrefs.SetInt("L44.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel45") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("1368531885264384675670917120000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("5474127541057538702683668480000"))
		{
			// Level 45: 1368531885264384675670917120000 <= levelindicate <
			// 5474127541057538702683668480000.
			for(int i = 1; i <= 45; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 45; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+45,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn43") == 0)
			{
				commonClaimReward();
				// tempCustBtn43 guards the claim; the scroll goes to -5836/5770.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5836);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5770,0);
				PlayerPrefs.SetInt("tempCustBtn43",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",45);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 43.
			claimGiftsProps[43].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[43].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[43].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1381);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1381,0);
			
			if(PlayerPrefs.GetInt("L45.earth") == 0)
			{
				Analytics.CustomEvent("L45.earth");
				PlayerPrefs.SetInt("L45.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel46") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("5474127541057538702683668480000") && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) < BigInteger.Parse("21896510164230154810734673920000"))
		{
			// Level 46: 5474127541057538702683668480000 <= levelindicate <
			// 21896510164230154810734673920000. This is the last branch with an upper bound.
			for(int i = 1; i <= 46; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 46; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+46,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn44") == 0)
			{
				commonClaimReward();
				// -5983/5917.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-5983);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5917,0);
				PlayerPrefs.SetInt("tempCustBtn44",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",46);
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 44.
			claimGiftsProps[44].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[44].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[44].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1381);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1381,0);
			
			if(PlayerPrefs.GetInt("L46.earth") == 0)
			{
				Analytics.CustomEvent("L46.earth");
				PlayerPrefs.SetInt("L46.earth",1);
			}
		}
		else if(PlayerPrefs.GetInt("maincurrentlevel47") == 0 && BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) >= BigInteger.Parse("21896510164230154810734673920000"))
		{
			// Level 47, the final branch: any counter at or above 21896510164230154810734673920000
			// lands here, with no upper bound. Once this branch has run, all of
			// maincurrentlevel1..47 are 1, so every guard fails and later calls neither parse the
			// counter nor change anything.
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("currentlevel"+i,1);
			}
			for(int i = 1; i <= 47; i++)
			{
				PlayerPrefs.SetInt("maincurrentlevel"+i,1);
			}
			
			
			//===========only sad level  button claim reward============================================================
			for(int i = 1; i <= 47; i++)
			{
				// The clearing loop and the selected flag end on the same number here; no
				// mainonlyonelevel key above 47 is used.
				PlayerPrefs.SetInt("mainonlyonelevel"+i,0);
			}
			PlayerPrefs.SetInt("mainonlyonelevel"+47,1);
			//===========only sad level  button claim reward============================================================
			
			//=============customize claim or not ===========================================================
			if(PlayerPrefs.GetInt("tempCustBtn45") == 0)
			{
				commonClaimReward();
				// -6053/5987 under tempCustBtn45. This offset is only 70 past level 46's, the
				// smallest nonzero step in the table.
				customizeScrollViewSetValuesUP.clipOffset=new Vector2(0,-6053);
				customizeScrollViewSetValues.transform.localPosition=new Vector3(0,5987,0);
				PlayerPrefs.SetInt("tempCustBtn45",1);
			}
			//=============customize claim or not ===========================================================
			
			PlayerPrefs.SetInt("gamelevel",47);
			// The counter is reset even at the final level. Whatever it grows to afterwards, this
			// method no longer reacts, because every guard is closed.
			PlayerPrefs.SetString("levelindicate","0");
			gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
			
			audio.PlayOneShot(smokeweeed);
			
			for(int i = 0; i < claimGiftsProps.Length; i++)
			{
				claimGiftsProps[i].SetActive(false);
			}
			// Element 45, the highest index used; 46 entries in each gift array cover levels 2
			// through 47.
			claimGiftsProps[45].SetActive(true);
			
			earthPropsActivate();
			
			
			//----------------plant name --------------------------------------
			for(int i = 0; i < claimgiftLabel.Length; i++)
			{
				claimgiftLabel[i].gameObject.SetActive(false);
			}
			claimgiftLabel[45].gameObject.SetActive(true);
			
			//--------------plant number --------------------------------------
			for(int i = 0; i < claimgiftBenifitLabel.Length; i++)
			{
				claimgiftBenifitLabel[i].gameObject.SetActive(false);
			}
			claimgiftBenifitLabel[45].gameObject.SetActive(true);
			
			ReputationScrollViewSetValuesUP.clipOffset=new Vector2(0,1381);
			ReputationScrollViewSetValues.transform.localPosition=new Vector3(0,-1381,0);
			
			// "L47.earth" is the last of the 46 per-level events, L2 through L47, each sent once
			// per saved flag.
			if(PlayerPrefs.GetInt("L47.earth") == 0)
			{
				Analytics.CustomEvent("L47.earth");
				PlayerPrefs.SetInt("L47.earth",1);
			}
		}
	}
}
