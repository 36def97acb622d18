/*
 * Chooses the restart tier the player is on and fills the prestige popup for it, but only when no
 * other panel or popup is open. All state lives in PlayerPrefs: the score is a decimal string
 * compared through BigInteger, ten "restartNClick" flags mark finished tiers, and three key
 * families numbered 0 to 35 hold the bong reward slots. An else-if chain picks the tier. It first
 * tries unfinished tiers whose score band contains the score, in ascending order, then falls back
 * to the highest unfinished tier. The chosen branch clears every slot but its own, rolls that
 * slot's reward once, and shows its restart button only if the score reaches its target. When all
 * ten flags are 1, the completion popup opens instead.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SocialPlatforms;
using UnityEngine.Advertisements;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Takes no input and returns nothing; its effects are the opened popup, the label texts,
	/// button visibility and PlayerPrefs writes. Repeated calls keep the reward already rolled for
	/// the current tier, because the roll is stored once per slot. Each call still rewrites every
	/// other slot to zero.
	/// </summary>
	public void promtAtBongPopup()
	{
		// The whole method does nothing while any of these panels, popups or tutorial steps is
		// active, so the prompt never opens on top of another overlay. A new overlay needs its own
		// activeSelf check here, or this popup can appear over it.
		if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf &&
		    !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf &&
		    !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf &&
		    !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && 
		    !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf && !QuitApplication.activeSelf &&
		    !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf &&
			!spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf)
		{
			// The popup opens before the tier chain runs. It therefore shows even when the chain
			// ends in the completion branch, or when no branch matches because a flag holds a
			// value other than 0 or 1.
			presstigePopUP.SetActive (true);
			// GetInt returns 0 for a key that was never written, so a first-time player sees level
			// 0 after the fixed Japanese text.
			prestigelevelLabel.text = "再起業レベル " + PlayerPrefs.GetInt ("prestigelevel").ToString ();
			// The raw score string from PlayerPrefs goes through Calculations, and the result is
			// appended after the fixed text and a dollar sign.
			currentpresstigeLabel.text = "こんなに稼ぐことができました！すごいです！" + "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));


			// First band: the 10-bong tier, taken when restart35Click is 0 and the score is from 0
			// up to, but not including, 10 000 000 000 000. Every band in this first half of the
			// chain also needs its own flag at 0, and the bands are tried in ascending order.
			// Example: with no flags set, a score of 3 000 000 000 000 lands here and passes the
			// target below, while 20 000 000 000 000 fails this bound and moves on. The ">= 0"
			// test keeps negative scores out of every band.
			if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000") && PlayerPrefs.GetInt ("restart35Click") == 0)
			{
				// The target shown is 1 000 000 000 000, and the threshold tested further down
				// uses the same literal. Change both together, or the label and the button state
				// will disagree.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
				// The bong count is a fixed literal for each tier: 10, 15, 20, 25, 30, 40, 45, 50,
				// 55, 60 up the chain. It has no link to the random roll stored below.
				bongsYouget.text = "10";
				// Clears slots 0 to 8 here and 10 to 35 in the next loop, so slot 9 is the only
				// one this tier keeps. Any reward stored by another tier is wiped, and at most one
				// slot holds a value after each call. The owned slots are 9, 12, 15 and so on in
				// steps of 3 up to 33, then 35.
				for (int y = 0; y < 9; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				// The upper limit of 36 fixes the slot range at 0 to 35. A new tier needs a slot
				// inside that range, and every tier's loops must skip only that tier's own slot.
				for (int m = 10; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				// The flag limits the roll to one per slot. Later calls, while this tier stays
				// selected, find it at 1 and reuse the stored amount, so reopening the popup does
				// not reroll. The flag goes back to 0 only when another tier's reset loops run.
				if (PlayerPrefs.GetInt ("prestigebongs9") == 0)
				{
					// The int overload of Random.Range excludes its upper bound, so the roll is
					// one of 5, 6, 7, 8 or 9.
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					// The roll is stored as a string and read straight back, so the product below
					// is built from the stored value, not from bongTempvalue.
					PlayerPrefs.SetString ("prestigebongvalue9", bongTempvalue.ToString ());
					// Example: a roll of 7 gives 7 × 100 000 000 000 = 700 000 000 000. Across
					// rolls 5 to 9 the reward is one half to nine tenths of this tier's 1 000 000
					// 000 000 target.
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue9")) * BigInteger.Parse ("100000000000");
					// The product is kept as a decimal string because the higher tiers'
					// multipliers go far past the range of long. BigInteger and string storage
					// carry them without loss.
					PlayerPrefs.SetString ("finalprestigebongvalue9", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs9", 1);
				}
				// The label reads the stored amount instead of the local product. It is correct
				// whether the roll happened in this call or an earlier one.
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));


				// The threshold equals the target label, and a score exactly equal to it counts as
				// reached.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000"))
				{
					// Every restart button is hidden first, so only one can be visible. A button
					// left on by a different tier on an earlier call is turned off here.
					for (int b = 0; b < restartGameActive.Length; b++)
					{
						restartGameActive [b].SetActive (false);
					}
					// The button index is the tier's flag number minus one: restart35Click pairs
					// with 34. restartGameActive must hold at least 35 entries, or this index is
					// out of range.
					restartGameActive [34].SetActive (true);
					// The disabled placeholder and the disabled cheat button are swapped for the
					// enabled cheat button. The else branch does the reverse, so each pair has
					// exactly one member visible after any tier branch runs.
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					// Below the target, no restart button stays visible, and only the disabled
					// placeholder and the disabled cheat button show.
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000") && PlayerPrefs.GetInt ("restart20Click") == 0)
			{
				// Second band: the 15-bong tier, with restart20Click at 0 and the score under this
				// band's larger upper literal. It is reached only when the first band failed.
				// Example: with no flags set, a score of 20 000 000 000 000 misses the first
				// band's bound and lands here below target. With restart35Click already set, even
				// a score of 0 lands here.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000");
				bongsYouget.text = "15";
				// This tier owns slot 12, so the loops clear 0 to 11 and 13 to 35.
				for (int y = 0; y < 12; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 13; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				// The same once-per-slot roll as the 10-bong tier, keyed to slot 12.
				if (PlayerPrefs.GetInt ("prestigebongs12") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue12", bongTempvalue.ToString ());
					// The stored reward is the roll of 5 to 9 times this tier's multiplier
					// literal, which is one digit shorter than the target literal shown above.
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue12")) * BigInteger.Parse ("100000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue12", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs12", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue12"));
				// The threshold again matches this tier's target label literal.
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 19 pairs with restart20Click, following the flag-minus-one rule.
					restartGameActive [19].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive [r].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000") && PlayerPrefs.GetInt ("restart5Click") == 0)
			{
				// Third band: the 20-bong tier, needing restart5Click at 0. The flag numbers along
				// the chain are 35, 20, 5, 26, 11, 32, 17, 2, 23, 1, not in numeric order. The
				// button index always follows the flag, not the position in the chain.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000");
				bongsYouget.text = "20";
				// This tier owns slot 15, so the loops clear 0 to 14 and 16 to 35.
				for (int y = 0; y < 15; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 16; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				// Slot 15 rolls once, then keeps its value until another tier's reset clears
				// prestigebongs15.
				if (PlayerPrefs.GetInt ("prestigebongs15") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue15", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue15")) * BigInteger.Parse ("100000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue15", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs15", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue15"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 4 pairs with restart5Click.
					restartGameActive [4].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive [r].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000") && PlayerPrefs.GetInt ("restart26Click") == 0)
			{
				// Fourth band: the 25-bong tier, needing restart26Click at 0 and a score under
				// this band's upper literal.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000");
				bongsYouget.text = "25";
				// This tier owns slot 18, so the loops clear 0 to 17 and 19 to 35.
				for (int y = 0; y < 18; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 19; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs18") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue18", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue18")) * BigInteger.Parse ("100000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue18", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs18", 1);
				}
				// The amount shown comes from finalprestigebongvalue18, the only slot this branch
				// leaves non-zero.
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue18"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 25 pairs with restart26Click.
					restartGameActive [25].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive [r].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000") && PlayerPrefs.GetInt ("restart11Click") == 0)
			{
				// Fifth band: the 30-bong tier, needing restart11Click at 0. As with every band, a
				// finished tier is skipped whatever the score, so its band's scores fall through
				// to the next unfinished tier.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000");
				bongsYouget.text = "30";
				// This tier owns slot 21, so the loops clear 0 to 20 and 22 to 35.
				for (int y = 0; y < 21; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 22; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs21") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue21", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue21")) * BigInteger.Parse ("100000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue21", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs21", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue21"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 10 pairs with restart11Click.
					restartGameActive [10].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive [r].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000") && PlayerPrefs.GetInt ("restart32Click") == 0)
			{
				// Sixth band: the 40-bong tier, needing restart32Click at 0. The count steps from
				// 30 to 40 here, while the other tiers step by 5.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000");
				bongsYouget.text = "40";
				// This tier owns slot 24, so the loops clear 0 to 23 and 25 to 35.
				for (int y = 0; y < 24; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 25; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs24") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue24", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue24")) * BigInteger.Parse ("100000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue24", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs24", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue24"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 31 pairs with restart32Click.
					restartGameActive [31].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive [r].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000") && PlayerPrefs.GetInt ("restart17Click") == 0)
			{
				// Seventh band: the 45-bong tier, needing restart17Click at 0.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000");
				bongsYouget.text = "45";
				// This tier owns slot 27, so the loops clear 0 to 26 and 28 to 35.
				for (int y = 0; y < 27; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 28; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs27") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue27", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue27")) * BigInteger.Parse ("100000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue27", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs27", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue27"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 16 pairs with restart17Click.
					restartGameActive [16].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive [r].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart2Click") == 0)
			{
				// Eighth band: the 50-bong tier, needing restart2Click at 0.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000");
				bongsYouget.text = "50";
				// This tier owns slot 30, so the loops clear 0 to 29 and 31 to 35.
				for (int y = 0; y < 30; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 31; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs30") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue30", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue30")) * BigInteger.Parse ("100000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue30", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs30", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue30"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 1 pairs with restart2Click.
					restartGameActive [1].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive [r].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) < BigInteger.Parse ("10000000000000000000000000000000000000") && PlayerPrefs.GetInt ("restart23Click") == 0)
			{
				// Ninth band: the 55-bong tier, needing restart23Click at 0. Its upper literal is
				// the largest band bound, so any higher score can reach only the unbounded branch
				// next or the fallbacks.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000000000000000000000000000");
				bongsYouget.text = "55";
				// This tier owns slot 33, so the second loop clears only slots 34 and 35.
				for (int y = 0; y < 33; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 34; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs33") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue33", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue33")) * BigInteger.Parse ("100000000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue33", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs33", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue33"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 22 pairs with restart23Click.
					restartGameActive [22].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("0") && PlayerPrefs.GetInt ("restart1Click") == 0)
			{
				// The 60-bong tier has no upper bound. Any non-negative score with restart1Click
				// at 0 that failed every band above ends here. As a result, the fallback branches
				// below run only for a negative score or when restart1Click is not 0.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
				bongsYouget.text = "60";
				// Slot 35 is the top of the range, so a single loop over 0 to 34 clears every
				// other slot.
				for (int y = 0; y < 35; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs35") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue35", bongTempvalue.ToString ());
					// The 60-bong multiplier is a literal of its own, not the ninth band's. Check
					// the target label and threshold literals together when changing it.
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue35")) * BigInteger.Parse ("10000000000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue35", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs35", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 0 pairs with restart1Click, the lowest flag number, which belongs to
					// the highest tier.
					restartGameActive [0].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart1Click") == 0)
			{
				// This repeats the branch above without the score test. Because the branch above
				// already takes every non-negative score with restart1Click at 0, this one is
				// reached only when the score is negative.
				targetpresstigeLabel.text = "$ " + Calculations ("100000000000000000000000000000000000000");
				bongsYouget.text = "60";
				for (int y = 0; y < 35; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs35") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue35", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue35")) * BigInteger.Parse ("10000000000000000000000000000000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue35", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs35", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue35"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("100000000000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					restartGameActive [0].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart23Click") == 0)
			{
				// From here the fallback walks tiers from the top down and ignores score bands, so
				// the first unfinished tier from the top wins. Example: restart1Click is set,
				// restart23Click is 0, and the score is at or above the ninth band's upper
				// literal, so every band fails and this 55-bong tier is chosen.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000000");
				bongsYouget.text = "55";
				// This is the same slot-33 reset as the ninth band. Slots 0 to 32 and 34 to 35 are
				// cleared.
				for (int y = 0; y < 33; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 34; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs33") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue33", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue33")) * BigInteger.Parse("100000000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue33", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs33", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 22 again, so the restart23Click button shows whether this tier was
					// reached by band or by fallback.
					restartGameActive[22].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart2Click") == 0)
			{
				// Reached when restart1Click and restart23Click are both non-zero and
				// restart2Click is 0. This happens when the score is at or above this tier's band
				// bound, or negative. A large score therefore selects the highest unfinished tier,
				// even if lower tiers are still unfinished.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000000");
				bongsYouget.text = "50";
				// Slot 30 is kept, and the loops clear 0 to 29 and 31 to 35.
				for (int y = 0; y < 30; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 31; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs30") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue30", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue30")) * BigInteger.Parse("100000000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue30", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs30", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 1 pairs with restart2Click.
					restartGameActive[1].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart17Click") == 0)
			{
				// Fallback to the 45-bong tier once the three higher tiers' flags are non-zero.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000000");
				bongsYouget.text = "45";
				// Slot 27 is kept, and the loops clear 0 to 26 and 28 to 35.
				for (int y = 0; y < 27; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 28; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs27") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue27", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue27")) * BigInteger.Parse("100000000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue27", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs27", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 16 pairs with restart17Click.
					restartGameActive[16].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart32Click") == 0)
			{
				// Fallback to the 40-bong tier once the four higher tiers' flags are non-zero.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000000");
				bongsYouget.text = "40";
				// Slot 24 is kept, and the loops clear 0 to 23 and 25 to 35.
				for (int y = 0; y < 24; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 25; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs24") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue24", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue24")) * BigInteger.Parse("100000000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue24", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs24", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 31 pairs with restart32Click.
					restartGameActive[31].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart11Click") == 0)
			{
				// Fallback to the 30-bong tier when every higher flag is non-zero and the score is
				// outside this tier's band.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000000");
				bongsYouget.text = "30";
				// Slot 21 is kept, and the loops clear 0 to 20 and 22 to 35.
				for (int y = 0; y < 21; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 22; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs21") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue21", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue21")) * BigInteger.Parse("100000000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue21", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs21", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 10 pairs with restart11Click.
					restartGameActive[10].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart26Click") == 0)
			{
				// Fallback to the 25-bong tier.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000000");
				bongsYouget.text = "25";
				// Slot 18 is kept, and the loops clear 0 to 17 and 19 to 35.
				for (int y = 0; y < 18; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 19; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs18") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue18", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue18")) * BigInteger.Parse("100000000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue18", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs18", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 25 pairs with restart26Click.
					restartGameActive[25].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart5Click") == 0)
			{
				// Fallback to the 20-bong tier.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000000");
				bongsYouget.text = "20";
				// Slot 15 is kept, and the loops clear 0 to 14 and 16 to 35.
				for (int y = 0; y < 15; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 16; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs15") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue15", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue15")) * BigInteger.Parse("100000000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue15", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs15", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 4 pairs with restart5Click.
					restartGameActive[4].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt("restart20Click") == 0)
			{
				// Fallback to the 15-bong tier. Every tier above it must already have a non-zero
				// flag.
				targetpresstigeLabel.text = "$ " + Calculations("1000000000000000");
				bongsYouget.text = "15";
				// Slot 12 is kept, and the loops clear 0 to 11 and 13 to 35.
				for (int y = 0; y < 12; y++)
				{
					PlayerPrefs.SetInt("prestigebongs" + y, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + y, "0");
				}
				for (int m = 13; m < 36; m++)
				{
					PlayerPrefs.SetInt("prestigebongs" + m, 0);
					PlayerPrefs.SetInt("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt("prestigebongs12") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString("prestigebongvalue12", bongTempvalue.ToString());
					prestigeTempvalue = BigInteger.Parse(PlayerPrefs.GetString("prestigebongvalue12")) * BigInteger.Parse("100000000000000");
					PlayerPrefs.SetString("finalprestigebongvalue12", prestigeTempvalue.ToString());
					PlayerPrefs.SetInt("prestigebongs12", 1);
				}
				moneyYougat.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
				if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("1000000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive[n].SetActive(false);
					}
					// Index 19 pairs with restart20Click.
					restartGameActive[19].SetActive(true);
					restartGameDactive.SetActive(false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				}
				else
				{
					for (int r = 0; r < restartGameActive.Length; r++)
					{
						restartGameActive[r].SetActive(false);
					}
					restartGameDactive.SetActive(true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			}
			else if (PlayerPrefs.GetInt ("restart35Click") == 0)
			{
				// The last fallback is the 10-bong tier. It is reached only when restart35Click is
				// 0 and all nine higher flags are non-zero, for example with a score of 20 000 000
				// 000 000 or more.
				targetpresstigeLabel.text = "$ " + Calculations ("1000000000000");
				bongsYouget.text = "10";
				// Slot 9 is kept, and the loops clear 0 to 8 and 10 to 35.
				for (int y = 0; y < 9; y++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + y, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + y, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + y, "0");
				}
				for (int m = 10; m < 36; m++)
				{
					PlayerPrefs.SetInt ("prestigebongs" + m, 0);
					PlayerPrefs.SetInt ("prestigebongvalue" + m, 0);
					PlayerPrefs.SetString ("finalprestigebongvalue" + m, "0");
				}
				if (PlayerPrefs.GetInt ("prestigebongs9") == 0)
				{
					bongTempvalue = UnityEngine.Random.Range (5, 10);
					PlayerPrefs.SetString ("prestigebongvalue9", bongTempvalue.ToString ());
					prestigeTempvalue = BigInteger.Parse (PlayerPrefs.GetString ("prestigebongvalue9")) * BigInteger.Parse ("100000000000");
					PlayerPrefs.SetString ("finalprestigebongvalue9", prestigeTempvalue.ToString ());
					PlayerPrefs.SetInt ("prestigebongs9", 1);
				}
				moneyYougat.text = Calculations (PlayerPrefs.GetString ("finalprestigebongvalue9"));
				if (BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) >= BigInteger.Parse ("1000000000000"))
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					// Index 34 pairs with restart35Click, the highest index used, which sets the
					// minimum length of restartGameActive.
					restartGameActive [34].SetActive (true);
					restartGameDactive.SetActive (false);
					CheatBtnDeactive.SetActive (false);
					CheatBtnActive.SetActive (true);
				} else
				{
					for (int n = 0; n < restartGameActive.Length; n++)
					{
						restartGameActive [n].SetActive (false);
					}
					restartGameDactive.SetActive (true);
					CheatBtnDeactive.SetActive (true);
					CheatBtnActive.SetActive (false);
				}
			} else if (PlayerPrefs.GetInt ("restart35Click") == 1 && PlayerPrefs.GetInt ("restart20Click") == 1 &&
			           PlayerPrefs.GetInt ("restart5Click") == 1 && PlayerPrefs.GetInt ("restart26Click") == 1 &&
			           PlayerPrefs.GetInt ("restart11Click") == 1 && PlayerPrefs.GetInt ("restart32Click") == 1 && PlayerPrefs.GetInt ("restart17Click") == 1 && 
			           PlayerPrefs.GetInt ("restart2Click") == 1 && PlayerPrefs.GetInt ("restart23Click") == 1 && PlayerPrefs.GetInt ("restart1Click") == 1)
			{
				// Opens only when all ten flags are exactly 1, and it shows alongside the prestige
				// popup already opened above. No slot is reset and no button state changes in this
				// case, and only the level and current-score labels were refreshed.
				prestigeCompletePopup.SetActive (true);
			}

		}

	}


}
