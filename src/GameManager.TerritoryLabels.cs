/*
 * Builds the text of two income labels from values saved in PlayerPrefs: terrotoryLabel gets a
 * stored total plus a bonus percentage, and territoryLabel gets another stored total with a
 * per-second unit and its own bonus percentage. Each method reads three kinds of saved state, a
 * two-hour boost flag, a set of tier flags and a bar level, and picks the percentage through
 * nested if/else chains before writing one string to its label. Nothing is cached between calls,
 * so each label shows what PlayerPrefs holds at the moment its method runs, and must be refreshed
 * by calling it again after any of those keys change. The two methods read different keys and can
 * run in either order.
 */
using UnityEngine;
using P31RestKit;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// The percentage is the sum of three parts. The boost adds 25 when magicmoneyperclicktwohours
	/// is 1. The tier part comes from the first tier flag equal to 1, checked in this order: fifty
	/// 55, thirtyfive 40, thirty 35, fifteen 20, five 10, fiveone 5, none 0. The bar adds 5 for
	/// each bongBarValue0 level from 1 to 4. Example: boost on, moneyperclickplusthirty set, bar 2
	/// gives 25 + 35 + 10 = 70%.
	/// </summary>
	public void commonlabelterrotriesvalues()
	{
				// PlayerPrefs.GetInt returns 0 for a key that was never saved, so on a fresh save
				// every test fails and the bare total is shown. Only the exact value 1 counts as
				// on; 2 or -1 are treated like off.
				if (PlayerPrefs.GetInt ("magicmoneyperclicktwohours") == 1) {
						// Tier flags are tested from the largest bonus down, and the first one
						// equal to 1 wins. If several are set at once only the highest counts,
						// e.g. fifty and five both 1 gives the fifty column.
						if (PlayerPrefs.GetInt ("moneyperclickplusfifty") == 1) {
								// The bar level is compared exactly with 4, 3, 2 and 1. Zero, a
								// missing key, a negative number or anything above 4 all fall to
								// the final else, which is the no-bar case. With boost and fifty
								// this block spans 80% to 100% in steps of 5.
								if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
										// The bonus exists only as text after the number. The
										// figure before it is the result of Calculations on
										// tatalreput, with no scaling here, so "+ 100%" does not
										// double the amount shown.
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 100%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 95%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 90%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 85%";
								} else {
										// With bar level 0 the boost and fifty tier still give 25
										// + 55 = 80%.
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 80%";
								}	
						} else if (PlayerPrefs.GetInt ("moneyperclickplusthirtyfive") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 85%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 80%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 75%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 70%";
								} else {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 65%";
								}
						} else if (PlayerPrefs.GetInt ("moneyperclickplusthirty") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 80%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 75%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 70%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 65%";
								} else {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 60%";
								}
						} else if (PlayerPrefs.GetInt ("moneyperclickplusfifteen") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 65%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 60%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 55%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 50%";
								} else {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 45%";
								}
						} else if (PlayerPrefs.GetInt ("moneyperclickplusfive") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 55%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 50%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 45%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 40%";
								} else {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 35%";
								}		
						} else if (PlayerPrefs.GetInt ("moneyperclickplusfiveone") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 50%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 45%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 40%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 35%";
								} else {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 30%";
								}
						} else {
								if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 45%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 40%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 35%";
								} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 30%";
								} else {
										terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 25%";
								}	
						}
				} else if (PlayerPrefs.GetInt ("moneyperclickplusfifty") == 1) {
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
								// 55 from the fifty tier plus 20 from bar level 4.
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 75%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 70%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 65%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 60%";
						} else {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 55%";
						}
				} else if (PlayerPrefs.GetInt ("moneyperclickplusthirtyfive") == 1) {
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 60%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 55%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 50%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 45%";
						} else {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 40%";
						}
				} else if (PlayerPrefs.GetInt ("moneyperclickplusthirty") == 1) {
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 55%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 50%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 45%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 40%";
						} else {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 35%";
						}
				} else if (PlayerPrefs.GetInt ("moneyperclickplusfifteen") == 1) {
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 40%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 35%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 30%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 25%";
						} else {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 20%";
						}
				} else if (PlayerPrefs.GetInt ("moneyperclickplusfive") == 1) {
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 30%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 25%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 20%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 15%";
						} else {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 10%";
						}
				} else if (PlayerPrefs.GetInt ("moneyperclickplusfiveone") == 1) {
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 25%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 20%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 15%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 10%";
						} else {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 5%";
						}
				} else {
						if (PlayerPrefs.GetInt ("bongBarValue0") == 4) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 20%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 3) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 15%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 2) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 10%";
						} else if (PlayerPrefs.GetInt ("bongBarValue0") == 1) {
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput")) + " + 5%";
						} else {
								// This is the only case in this method with no percentage suffix,
								// so the label reads just "$ " and the total. Every other case
								// appends " + N%" with N at least 5.
								terrotoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("tatalreput"));
						}	
				}
	
		
	}
	/// <summary>
	/// Uses the same three-part sum as the method above, but with its own keys. The boost adds 25
	/// when magicmoneyterrotriestwohours is 1. Tier parts are fifty 50, thirtyfive 35, thirty 30,
	/// fifteen 15, five 5, none 0, and there is no fiveone tier. The bar adds 5 per bongBarValue3
	/// level. Each tier part is 5 lower than the same-named per-click tier, e.g. fifty gives 50
	/// here and 55 above. Example: no boost, fifteen, bar 3 gives 0 + 15 + 15 = 30%.
	/// </summary>
	public void commonlabelterritoryvalues()
	{
				// The boost flag and bar key differ from those of the per-click label, so setting
				// one boost leaves the other label's percentage unchanged. Missing keys read as 0
				// and count as off.
				if (PlayerPrefs.GetInt ("magicmoneyterrotriestwohours") == 1) {
						
						// Tier flags are checked in order fifty, thirtyfive, thirty, fifteen,
						// five, and the first equal to 1 wins. With the boost, fifty gives a base
						// of 25 + 50 = 75%.
						if (PlayerPrefs.GetInt ("moneypersecondplusfifty") == 1) {
								// As above, bongBarValue3 must be exactly 1 to 4 to add 5, 10, 15
								// or 20. Any other value, including a missing key, adds nothing.
								if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
										// 秒 is the per-second unit placed between the total and
										// the bonus. Every branch in this method keeps it,
										// including the one with no bonus. Here 25 + 50 + 20 =
										// 95%.
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 95%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 90%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 85%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 80%";
								} else {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 75%";
								}
						} else if (PlayerPrefs.GetInt ("moneypersecondplusthirtyfive") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 80%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 75%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 70%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 65%";
								} else {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 60%";
								}
						} else if (PlayerPrefs.GetInt ("moneypersecondplusthirty") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 75%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 70%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 65%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 60%";
								} else {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 55%";
								}
						} else if (PlayerPrefs.GetInt ("moneypersecondplusfifteen") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 60%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 55%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 50%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 45%";
								} else {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 40%";
								}
						} else if (PlayerPrefs.GetInt ("moneypersecondplusfive") == 1) {
								if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 50%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 45%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 40%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 35%";
								} else {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 30%";
								}
						} else {
								if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 45%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 40%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 35%";
								} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 30%";
								} else {
										territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 25%";
								}
						}
			

				
				} else if (PlayerPrefs.GetInt ("moneypersecondplusfifty") == 1) {
						 if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
								territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 70%";
						} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
								territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 65%";
						} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
								territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 60%";
						} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
								territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 55%";
						} else {
								territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 50%";
						}
						
		} else if (PlayerPrefs.GetInt ("moneypersecondplusthirtyfive") == 1) {
			 if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 55%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 50%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 45%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 40%";
				} else {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 35%";
				}
		} else if (PlayerPrefs.GetInt ("moneypersecondplusthirty") == 1) {
			 if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 50%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 45%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 40%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 35%";
				} else {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 30%";
				}
		} else if (PlayerPrefs.GetInt ("moneypersecondplusfifteen") == 1) {
					if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 35%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 30%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 25%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 20%";
				} else {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 15%";
				}
		} else if (PlayerPrefs.GetInt ("moneypersecondplusfive") == 1) {
			if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 25%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 20%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 15%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 10%";
				} else {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 5%";
				}  
		} else {
			 if (PlayerPrefs.GetInt ("bongBarValue3") == 4) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 20%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 3) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 15%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 2) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 10%";
				} else if (PlayerPrefs.GetInt ("bongBarValue3") == 1) {
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒 + 5%";
				} else {
						// The only case with no percentage. The text still ends with the
						// per-second unit, unlike the bare-total case of the per-click label.
						territoryLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("territorytotal")) + " / 秒";
				}
				 
		}
	

	} 
}
