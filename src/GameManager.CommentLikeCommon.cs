/*
 * Spends one stored count for the first selected location that still has any left, then lays out
 * the comment tabs again. The method walks the commentsBool flags from index 0 to 28 in a single
 * else-if chain, and pairs each index with its own PlayerPrefs count key and total-count key. Only
 * the first flag that is true and has a count above zero is acted on. Within that branch the count
 * is decremented and saved, commonLikeDislike runs, and CommentPopUpactiveTabs entries are shown
 * or hidden by the shared commentClicked keys, with shown tabs stacked 140 units apart. The shared
 * ymax field is reset and is left holding the number of shown tabs.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour{
	//Common Comment item like function 
	private void commonCommentlike(){
        // Index 0 is checked first, so when several flags are true the lowest index with a count
        // above zero wins. A true flag whose count is zero or missing (GetInt returns 0 for a
        // missing key) falls through to the next index. If no index matches, the method changes
        // nothing.
        if (commentsBool[0] == true && PlayerPrefs.GetInt ("MoscowRussiaCount") > 0) {

			// The branch guard makes sure the stored count is at least 1, so the result is never
			// negative here. A count of 3 becomes 2, and after three calls it reaches 0 and this
			// branch stops matching.
			int getCount = PlayerPrefs.GetInt ("MoscowRussiaCount") - 1;
			// The decremented value is saved before commonLikeDislike runs, so that call sees the
			// reduced count.
			PlayerPrefs.SetInt ("MoscowRussiaCount", getCount);

			// This call runs before the layout loop, so the tab layout below reflects whatever
			// PlayerPrefs state exists after it returns.
			commonLikeDislike ();

			// ymax is a class field rather than a local, so it must be reset here. It counts the
			// shown tabs and gives the next free vertical slot.
			ymax = 0;
			// The bound is read again from PlayerPrefs on every iteration. A missing or zero total
			// skips the loop and leaves ymax at 0. Every index below the total must be a valid
			// position in CommentPopUpactiveTabs.
			for (int i = 0; i < PlayerPrefs.GetInt ("MoscowRussiaTotalCount"); i++) {
				// The commentClicked keys are indexed only by tab position, not by location, so
				// all branches read the same flags. A value of 0, or a missing key, means the tab
				// is shown.
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					// Switching the tab off and back on makes Unity run OnDisable and then
					// OnEnable on its components, even if the tab was already active.
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					// Shown tabs are packed downward with no gaps. With a total of 4 and
					// commentClicked0..3 equal to 0, 1, 0, 0, tab 0 sits at y 0, tab 1 is hidden,
					// tab 2 sits at y -140 and tab 3 at y -280.
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					// After the loop, ymax equals the number of shown tabs, which is 3 in the
					// example above.
					ymax++;

				}
				else{
					// Hidden tabs do not advance ymax, so they leave no empty slot in the stack.
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		} else if (commentsBool[1] == true && PlayerPrefs.GetInt ("SanJoseCostaRicaCount") > 0) {

			// Index 1 uses the SanJoseCostaRicaCount key. This branch is reached only when index 0
			// did not match, and it decrements the same way.
			int getCount = PlayerPrefs.GetInt ("SanJoseCostaRicaCount") - 1;
			PlayerPrefs.SetInt ("SanJoseCostaRicaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// Only the total-count key differs from the index 0 loop; the tab array and the
			// commentClicked keys are shared.
			for (int i = 0; i < PlayerPrefs.GetInt ("SanJoseCostaRicaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		} else if (commentsBool[2] == true && PlayerPrefs.GetInt ("LondonUnitedKingdomCount") > 0) {
			
			// Index 2 pairs with LondonUnitedKingdomCount. A true flag here is skipped whenever
			// index 0 or 1 matched first.
			int getCount = PlayerPrefs.GetInt ("LondonUnitedKingdomCount") - 1;
			PlayerPrefs.SetInt ("LondonUnitedKingdomCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// Tabs are indexed from 0 up to LondonUnitedKingdomTotalCount minus 1, as for every
			// location, so this total must not exceed the length of the tab array.
			for (int i = 0; i < PlayerPrefs.GetInt ("LondonUnitedKingdomTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		} else if (commentsBool[3] == true && PlayerPrefs.GetInt ("HavanaCubaCount") > 0) {

			// Index 3 spends one HavanaCubaCount, and the guard above keeps the saved value at
			// zero or more.
			int getCount = PlayerPrefs.GetInt ("HavanaCubaCount") - 1;
			PlayerPrefs.SetInt ("HavanaCubaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// The layout starts again from y 0 because ymax was reset just above.
			for (int i = 0; i < PlayerPrefs.GetInt ("HavanaCubaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		} else if (commentsBool[4] == true && PlayerPrefs.GetInt ("AthensGreeceCount") > 0) {

			// Index 4 spends one AthensGreeceCount.
			int getCount = PlayerPrefs.GetInt ("AthensGreeceCount") - 1;
			PlayerPrefs.SetInt ("AthensGreeceCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// With an AthensGreeceTotalCount of 2 and both tabs unclicked, the tabs land at y 0
			// and y -140.
			for (int i = 0; i < PlayerPrefs.GetInt ("AthensGreeceTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[5] == true && PlayerPrefs.GetInt ("TokyoJapanCount") > 0) {

			// Index 5 decrements TokyoJapanCount. From a count of 1 it saves 0, so the next call
			// skips this index and moves on to later flags.
			int getCount = PlayerPrefs.GetInt ("TokyoJapanCount") - 1;
			PlayerPrefs.SetInt ("TokyoJapanCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// Tabs are laid out against the same commentClicked flags the other locations use.
			for (int i = 0; i < PlayerPrefs.GetInt ("TokyoJapanTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		} else if (commentsBool[6] == true && PlayerPrefs.GetInt ("SanFranciscoUSACount") > 0) {

			// Index 6 spends one SanFranciscoUSACount, read again here after the guard's read of
			// the same key.
			int getCount = PlayerPrefs.GetInt ("SanFranciscoUSACount") - 1;
			PlayerPrefs.SetInt ("SanFranciscoUSACount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// If every visited tab has a nonzero commentClicked value, all of them are hidden and
			// ymax stays 0.
			for (int i = 0; i < PlayerPrefs.GetInt ("SanFranciscoUSATotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		} else if (commentsBool[7] == true && PlayerPrefs.GetInt ("VancouverCanadaCount") > 0) {

			// Index 7 spends one VancouverCanadaCount.
			int getCount = PlayerPrefs.GetInt ("VancouverCanadaCount") - 1;
			PlayerPrefs.SetInt ("VancouverCanadaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("VancouverCanadaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		} else if (commentsBool[8] == true && PlayerPrefs.GetInt ("KingstonJamaicaCount") > 0) {

			// Index 8 pairs with KingstonJamaicaCount and KingstonJamaicaTotalCount.
			int getCount = PlayerPrefs.GetInt ("KingstonJamaicaCount") - 1;
			PlayerPrefs.SetInt ("KingstonJamaicaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("KingstonJamaicaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[9] == true && PlayerPrefs.GetInt ("DublinIrelandCount") > 0) {

			// Index 9 spends one DublinIrelandCount.
			int getCount = PlayerPrefs.GetInt ("DublinIrelandCount") - 1;
			PlayerPrefs.SetInt ("DublinIrelandCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("DublinIrelandTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					// The off-then-on toggle happens for each shown tab, so each one runs its
					// enable callbacks again on every call.
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[10] == true && PlayerPrefs.GetInt ("BronxNewYorkCount") > 0) {

			// Index 10 uses BronxNewYorkCount; as in every branch, the count key and the
			// total-count key share a prefix.
			int getCount = PlayerPrefs.GetInt ("BronxNewYorkCount") - 1;
			PlayerPrefs.SetInt ("BronxNewYorkCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("BronxNewYorkTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[11] == true && PlayerPrefs.GetInt ("NewDelhiIndiaCount") > 0) {

			// Index 11 spends one NewDelhiIndiaCount.
			int getCount = PlayerPrefs.GetInt ("NewDelhiIndiaCount") - 1;
			PlayerPrefs.SetInt ("NewDelhiIndiaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("NewDelhiIndiaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					// Positions are local to each tab's parent, and x and z are set to 0 here.
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[12] == true && PlayerPrefs.GetInt ("BerlinGermanyCount") > 0) {

			// Index 12 spends one BerlinGermanyCount.
			int getCount = PlayerPrefs.GetInt ("BerlinGermanyCount") - 1;
			PlayerPrefs.SetInt ("BerlinGermanyCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("BerlinGermanyTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[13] == true && PlayerPrefs.GetInt ("BaliIndonesiaCount") > 0) {

			// Index 13 spends one BaliIndonesiaCount.
			int getCount = PlayerPrefs.GetInt ("BaliIndonesiaCount") - 1;
			PlayerPrefs.SetInt ("BaliIndonesiaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// A BaliIndonesiaTotalCount of 0 leaves every tab untouched rather than hidden, since
			// the loop body never runs.
			for (int i = 0; i < PlayerPrefs.GetInt ("BaliIndonesiaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[14] == true && PlayerPrefs.GetInt ("ChristianiaDenmarkCount") > 0) {

			// Index 14 spends one ChristianiaDenmarkCount.
			int getCount = PlayerPrefs.GetInt ("ChristianiaDenmarkCount") - 1;
			PlayerPrefs.SetInt ("ChristianiaDenmarkCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("ChristianiaDenmarkTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[15] == true && PlayerPrefs.GetInt ("TarijaBoliviaCount") > 0) {

			// Index 15 spends one TarijaBoliviaCount.
			int getCount = PlayerPrefs.GetInt ("TarijaBoliviaCount") - 1;
			PlayerPrefs.SetInt ("TarijaBoliviaCount", getCount);

			commonLikeDislike ();
               
			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("TarijaBoliviaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					// Tabs past TarijaBoliviaTotalCount are not visited, so they keep whatever
					// active state they already had.
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[16] == true && PlayerPrefs.GetInt ("HelsinkiFinlandCount") > 0) {

			// Index 16 spends one HelsinkiFinlandCount.
			int getCount = PlayerPrefs.GetInt ("HelsinkiFinlandCount") - 1;
			PlayerPrefs.SetInt ("HelsinkiFinlandCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("HelsinkiFinlandTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[17] == true && PlayerPrefs.GetInt ("DhakaBangladeshCount") > 0) {

			// Index 17 spends one DhakaBangladeshCount.
			int getCount = PlayerPrefs.GetInt ("DhakaBangladeshCount") - 1;
			PlayerPrefs.SetInt ("DhakaBangladeshCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("DhakaBangladeshTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[18] == true && PlayerPrefs.GetInt ("RomeItalyCount") > 0) {

			// Index 18 spends one RomeItalyCount.
			int getCount = PlayerPrefs.GetInt ("RomeItalyCount") - 1;
			PlayerPrefs.SetInt ("RomeItalyCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("RomeItalyTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					// ymax rises only for shown tabs, so the fifth shown tab gets y -560.
					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[19] == true && PlayerPrefs.GetInt ("TijuanaMexicoCount") > 0) {

			// Index 19 spends one TijuanaMexicoCount.
			int getCount = PlayerPrefs.GetInt ("TijuanaMexicoCount") - 1;
			PlayerPrefs.SetInt ("TijuanaMexicoCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("TijuanaMexicoTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[20] == true && PlayerPrefs.GetInt ("KathmanduNepalCount") > 0) {

			// Index 20 spends one KathmanduNepalCount.
			int getCount = PlayerPrefs.GetInt ("KathmanduNepalCount") - 1;
			PlayerPrefs.SetInt ("KathmanduNepalCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("KathmanduNepalTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[21] == true && PlayerPrefs.GetInt ("KarachiPakistanCount") > 0) {

			// Index 21 spends one KarachiPakistanCount.
			int getCount = PlayerPrefs.GetInt ("KarachiPakistanCount") - 1;
			PlayerPrefs.SetInt ("KarachiPakistanCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("KarachiPakistanTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[22] == true && PlayerPrefs.GetInt ("GranadaSpainCount") > 0) {

			// Index 22 spends one GranadaSpainCount.
			int getCount = PlayerPrefs.GetInt ("GranadaSpainCount") - 1;
			PlayerPrefs.SetInt ("GranadaSpainCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("GranadaSpainTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[23] == true && PlayerPrefs.GetInt ("PhuketThailandCount") > 0) {

			// Index 23 spends one PhuketThailandCount.
			int getCount = PlayerPrefs.GetInt ("PhuketThailandCount") - 1;
			PlayerPrefs.SetInt ("PhuketThailandCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("PhuketThailandTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[24] == true && PlayerPrefs.GetInt ("CairoEgyptCount") > 0) {

			// Index 24 spends one CairoEgyptCount.
			int getCount = PlayerPrefs.GetInt ("CairoEgyptCount") - 1;
			PlayerPrefs.SetInt ("CairoEgyptCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("CairoEgyptTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[25] == true && PlayerPrefs.GetInt ("CavitePhillipinesCount") > 0) {

			// Index 25 spends one CavitePhillipinesCount, with the key spelled as it is stored.
			int getCount = PlayerPrefs.GetInt ("CavitePhillipinesCount") - 1;
			PlayerPrefs.SetInt ("CavitePhillipinesCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("CavitePhillipinesTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[26] == true && PlayerPrefs.GetInt ("CaracasVenezuelaCount") > 0) {

			// Index 26 spends one CaracasVenezuelaCount.
			int getCount = PlayerPrefs.GetInt ("CaracasVenezuelaCount") - 1;
			PlayerPrefs.SetInt ("CaracasVenezuelaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("CaracasVenezuelaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[27] == true && PlayerPrefs.GetInt ("TunisTunisiaCount") > 0) {

			// Index 27 spends one TunisTunisiaCount.
			int getCount = PlayerPrefs.GetInt ("TunisTunisiaCount") - 1;
			PlayerPrefs.SetInt ("TunisTunisiaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			for (int i = 0; i < PlayerPrefs.GetInt ("TunisTunisiaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}else if (commentsBool[28] == true && PlayerPrefs.GetInt ("MogadishuSomaliaCount") > 0) {

			// Index 28, MogadishuSomaliaCount, is the last check. If its flag is false or its
			// count is 0, the method returns with no count spent and no tab moved.
			int getCount = PlayerPrefs.GetInt ("MogadishuSomaliaCount") - 1;
			PlayerPrefs.SetInt ("MogadishuSomaliaCount", getCount);

			commonLikeDislike ();

			ymax = 0;
			// As in every branch, the stored total decides how many tabs are laid out; here that
			// total is MogadishuSomaliaTotalCount.
			for (int i = 0; i < PlayerPrefs.GetInt ("MogadishuSomaliaTotalCount"); i++) {
				if(PlayerPrefs.GetInt("commentClicked"+i)==0){
					CommentPopUpactiveTabs [i].SetActive (false);
					CommentPopUpactiveTabs [i].SetActive (true);
					CommentPopUpactiveTabs [i].transform.localPosition = new Vector3 (0, (-140 * ymax), 0);

					ymax++;

				}
				else{
					// After this loop, ymax holds the number of shown tabs for this location's
					// layout.
					CommentPopUpactiveTabs [i].SetActive (false);
				}

			}
		}
	}
}
