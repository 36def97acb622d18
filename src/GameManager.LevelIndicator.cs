/*
 * Sizes the level progress bar: the stored progress string is multiplied by 375 and divided by the
 * current stage's divisor in BigInteger, and the truncated quotient becomes the x scale of
 * levelIndicator. The stage is the first N from 1 to 47 whose maincurrentlevelN and
 * mainonlyonelevelN are both 1, and each stage has its own divisor, from 10000 at stage 1 up to
 * 10^32 at stage 47. Stages 1 to 46 only set the scale. Stage 47 also acts once its quotient
 * reaches 375: it writes progress back as "0", empties the bar, adds one to "gamelevel" and shows
 * it in gameLevelLabel. The product and the quotient are kept in the fields tempindicatevalue and
 * tempindicatevalue1, which hold their values after the call.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Advertisements;
using numerics = System.Numerics;
using UnityEngine.UI;
using UnityEngine.Android;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Sets the x-scale of levelIndicator from the progress stored as a decimal string under
	/// "levelindicate". The bar is full at x = 375. Each stage has its own divisor, and progress
	/// equal to that divisor fills the bar. Only the first stage whose two flags are both 1 is
	/// used. If no stage matches, the bar is left as it was.
	/// </summary>
	private void levelCalucation()
	{
		// PlayerPrefs.GetInt returns 0 for a missing key, so a stage with either flag unset is
		// skipped. The checks run from stage 1 upward, so if several stages are flagged, the
		// lowest one wins.
		if ((PlayerPrefs.GetInt("maincurrentlevel1") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel1") == 1)))
		{

			// Multiply by 375 before dividing. If the order were swapped, integer division would
			// truncate to whole divisors and the bar would only ever read 0 or full. The stored
			// string must be a plain decimal integer, or BigInteger.Parse throws and the bar is
			// not updated.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Stage 1 divisor is 10000. Progress 10000 gives 10000 * 375 / 10000 = 375, a full
			// bar. Progress 5000 gives 187 (187.5 truncated toward zero).
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("10000")));
			// Nothing here clamps the width, so progress above the stage divisor draws wider than
			// 375. int.Parse throws OverflowException once the quotient passes int.MaxValue.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel2") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel2") == 1)))
		{

			// Same formula as stage 1. Only the divisor changes from here on.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Stage 2 divisor is 70000, seven times stage 1. Progress 35000 gives 35000 * 375 /
			// 70000 = 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("70000")));
			// The scale comes from the truncated quotient alone, so the bar moves in whole units
			// of 1/375 of the stage. At stage 2 one unit is 70000 / 375, about 187 points of
			// progress, and smaller gains leave the width unchanged.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel3") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel3") == 1)))
		{

			// With &&, the second flag of a stage is read only when its first flag is 1. Reaching
			// the last stage can still take up to 94 PlayerPrefs.GetInt reads, two for each stage
			// checked on the way.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// From stage 3 on, each divisor is the score at which the next level begins (see
			// CommonlevelCalucation), four times the one before here: 70000 * 4 = 280000.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("280000")));
			// Progress 280000 fills the bar here. Progress 140000 gives 140000 * 375 / 280000 =
			// 187.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel4") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel4") == 1)))
		{

			// Every branch re-reads and re-parses "levelindicate", so the width follows the value
			// saved at the moment of the call, not a cached copy.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// 280000 * 4 = 1120000. If a level's threshold is edited, its divisor here has to be
			// edited by hand to match.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1120000")));
			// Progress 1120000 gives 375, a full bar. Progress 2240000 gives 750, a bar twice the
			// full width, because this stage does not stop at full.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel5") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel5") == 1)))
		{

			// Moving to a higher stage shrinks the width for the same progress, because each
			// divisor down this chain is larger than the one before it.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 4480000 gives 375. Progress 1000000 gives 1000000 * 375 / 4480000 = 83
			// (83.7 truncated).
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("4480000")));
			// Only the x axis carries the value. y and z are set back to 1 on every call, so any
			// other scale put on levelIndicator is overwritten.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel6") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel6") == 1)))
		{

			// A negative stored progress keeps its sign through the division: -17920000 gives
			// -375. A negative x scale draws the bar mirrored.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 8960000 gives 8960000 * 375 / 17920000 = 187 (187.5 truncated).
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("17920000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel7") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel7") == 1)))
		{

			// tempindicatevalue is a field, not a local. Each branch overwrites it before use, and
			// a call in which no stage matches leaves the value from the previous call in place.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("71680000")));
			// The quotient has to fit in an int for int.Parse. At this stage that holds up to a
			// progress of about 71680000 * 5726623 (2147483647 / 375), roughly 4.1 × 10^14.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel8") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel8") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 71680000, a quarter of this divisor, gives 375 / 4 = 93 (93.75 truncated).
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("286720000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel9") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel9") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 573440000 gives 573440000 * 375 / 1146880000 = 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1146880000")));
			// ToString followed by int.Parse turns the BigInteger quotient into an int. It then
			// reaches Vector3 as a float, which holds every whole number up to 375 exactly.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel10") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel10") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Divisors from here on no longer fit in an int, which is why all of this arithmetic
			// is done in BigInteger.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("4587520000")));
			// Progress below 12233387 still draws width 0 here. 12233386 * 375 = 4587519750 is
			// just under the divisor, while 12233387 * 375 = 4587520125 reaches it and gives 1.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel11") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel11") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 9175040000, half of this divisor, gives 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("18350080000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel12") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel12") == 1)))
		{

			// To change the full width, 375 has to change in every branch's multiplication and in
			// the stage 47 test against 375 together. Otherwise the last stage would reset at a
			// width other than full.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("73400320000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel13") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel13") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 293601280000 gives exactly 375 here.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("293601280000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel14") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel14") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 587202560000 gives 587202560000 * 375 / 1174405120000 = 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1174405120000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel15") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel15") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// One unit of width at this stage is 4697620480000 / 375 of progress, about 1.25 ×
			// 10^10.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("4697620480000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel16") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel16") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// A full bar at this stage needs progress of 18790481920000, about 1.9 × 10^13.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("18790481920000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel17") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel17") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 18790481920000 draws 18790481920000 * 375 / 75161927680000 = 93 here, a
			// quarter of the bar.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("75161927680000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel18") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel18") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 150323855360000, half of this divisor, gives 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("300647710720000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel19") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel19") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// One unit of width at this stage is 1202590842880000 / 375 of progress, about 3.2 ×
			// 10^12.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1202590842880000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel20") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel20") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 4810363371520000 gives 375, a full bar.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("4810363371520000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel21") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel21") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 9620726743040000, half of this divisor, gives 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("19241453486080000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel22") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel22") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("76965813944320000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel23") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel23") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 307863255777280000 gives exactly 375 here.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("307863255777280000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel24") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel24") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// From this stage on, the divisor no longer fits in a long either.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1231453023109120000")));
			// Progress 307863255777280000 draws 93 here (375 / 4 = 93.75 truncated).
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel25") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel25") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("4925812092436480000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel26") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel26") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Progress 9851624184872960000, half of this divisor, gives 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("19703248369745920000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel27") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel27") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("78812993478983680000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		} 
		else if ((PlayerPrefs.GetInt("maincurrentlevel28") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel28") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("316251973915934720000")));
			// Progress equal to this stage's divisor, 316251973915934720000, fills the bar. At
			// every stage the full-bar point is the divisor itself.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel29") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel29") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1265007895663738880000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel30") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel30") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("5060031582654955520000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel31") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel31") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("20240126330619822080000")));
			// Progress 10^22 gives 10^22 * 375 / 20240126330619822080000 = 185 (185.27 truncated).
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel32") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel32") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("80960505322479288320000")));
			// At this stage progress needs about 80960505322479288320000 / 375, roughly 2.2 ×
			// 10^20, to draw the first unit of width.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel33") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel33") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("323842021289917153280000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel34") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel34") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1295368085159668613120000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel35") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel35") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("5181472340638674452480000")));
			// Progress 2590736170319337226240000, half of this divisor, gives 187.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel36") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel36") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("20725889362554697809920000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel37") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel37") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("82903557450218791239680000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel38") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel38") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("331614229800875164958720000")));
			// BigInteger.Parse with its default style accepts surrounding spaces and a leading
			// sign in the stored string. A decimal point or a group separator throws
			// FormatException before the scale is set.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel39") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel39") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1336456919203500659834880000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel40") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel40") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("5345827676814002639339520000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel41") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel41") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("21383310707256010557358080000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel42") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel42") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("85533242829024042229432320000")));
			// Progress 10^28 gives 10^28 * 375 / 85533242829024042229432320000 = 43 (43.84
			// truncated).
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel43") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel43") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("342132971316096168917729280000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel44") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel44") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("1368531885264384675670917120000")));
			// Progress 10^30 gives 10^30 * 375 / 1368531885264384675670917120000 = 274.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel45") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel45") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("5474127541057538702683668480000")));
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

		}
		else if ((PlayerPrefs.GetInt("maincurrentlevel46") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel46") == 1)))
		{

			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// Stage 46 divisor is 21896510164230154810734673920000, the score at which level 47
			// begins.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("21896510164230154810734673920000")));
			// No branch up to this point writes "levelindicate" or "gamelevel". They only set the
			// scale, and a quotient above 375 is drawn as it is.
			levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);
		}

		else if ((PlayerPrefs.GetInt("maincurrentlevel47") == 1) && ((PlayerPrefs.GetInt("mainonlyonelevel47") == 1)))
		{


			// Last stage. The bar uses the same formula, but reaching full also resets progress
			// and raises the game level.
			tempindicatevalue = (numerics.BigInteger.Multiply((numerics.BigInteger.Parse(PlayerPrefs.GetString("levelindicate"))), (numerics.BigInteger.Parse("375"))));
			// The final divisor is 10^32. Progress 5 * 10^31 gives 5 * 10^31 * 375 / 10^32 = 187.
			tempindicatevalue1 = numerics.BigInteger.Divide(tempindicatevalue, (numerics.BigInteger.Parse("100000000000000000000000000000000")));

			// The quotient reaches 375 exactly when progress is at least 10^32. Because only the
			// else branch calls int.Parse, the quotient is always below 375 there and cannot
			// overflow.
			if (tempindicatevalue1 >= 375)
			{
				
				// Progress is written back as the string "0", so it still parses as a BigInteger
				// on the next call and the bar restarts from empty.
				PlayerPrefs.SetString("levelindicate", "0");
				// Width 0 is set directly here. It matches what the formula would give for the "0"
				// just written back, since 0 * 375 / 10^32 = 0.
				levelIndicator.transform.localScale = new Vector3(0, 1, 1);
				// PlayerPrefs.GetInt gives 0 if "gamelevel" was never stored, so the first
				// level-up stores 1. This method leaves the stage flags untouched, so as far as
				// this method is concerned the next call still takes this last-stage branch.
				PlayerPrefs.SetInt("gamelevel", PlayerPrefs.GetInt("gamelevel") + 1);
				// The label is read back from PlayerPrefs after the increment, so it shows the
				// value just saved.
				gameLevelLabel.text = PlayerPrefs.GetInt("gamelevel").ToString();
				// The field is cleared as well, so anything reading tempindicatevalue1 after this
				// call sees the empty bar rather than the pre-reset quotient.
				tempindicatevalue1 = 0;

			}
			else
			{
				// Only reached with a quotient from 0 to 374, so the bar never draws wider than
				// full at this stage.
				levelIndicator.transform.localScale = new Vector3((int.Parse(tempindicatevalue1.ToString())), 1, 1);

			}

		}

	}

}
