/*
 * Applies or cancels the confirm popup for seven upgrade tracks that are paid for from the
 * "totalbongs" balance, with the bongMenu1Bool to bongMenu7Bool flags choosing which track a Yes
 * click applies. Each selected track takes its current price off the balance, raises its price and
 * percentage by 5, moves its bar up one level and redraws its labels from the saved values. It
 * also records a one-time analytics event for each bar level. Tracks 5 and 7 also reprice 29
 * territory or operation entries from their stored base prices. All state is kept in PlayerPrefs,
 * and a No click clears every flag and hides the popup.
 */
using UnityEngine;
using System.Numerics;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Each flag is tested in its own if rather than an else-if chain, so every flag that is set
    /// gets applied in one click. Each branch clears only its own flag, and the popup is hidden
    /// after all of them.
    /// </summary>
    public void BongMenuYesClick()
    {

        if (bongMenu1Bool)
        {
            // The price is subtracted before it is raised on the next lines, so the player pays
            // the old price. For example, a balance of 20 and a price of 10 leave 10, and the
            // price then becomes 15.
            int total_bongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue0");
            PlayerPrefs.SetInt("totalbongs", total_bongs);
            // The label is read back from PlayerPrefs rather than from the local, so it shows
            // exactly what was stored.
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue0") + 5;
            PlayerPrefs.SetInt("bongPriceValue0", bongPriceValue);
            PrestigePrice[0].text = PlayerPrefs.GetInt("bongPriceValue0").ToString();

            // The percentage rises by the same step of 5 as the price. Tracks 1 to 4 show it with
            // a "+ " prefix.
            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue0") + 5;
            PlayerPrefs.SetInt("bongPercentageValue0", bongPercentageValue);
            PrestigeLevelPercent[0].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue0").ToString() + "%";

            // Turning the bar off and back on makes Unity run OnEnable again on it and on its
            // components.
            PrestigeBar[0].gameObject.SetActive(false);
            PrestigeBar[0].gameObject.SetActive(true);
            // The bar level is stored before the scale is set, so the width uses the new level: 35
            // per level, so level 3 gives an x scale of 105.
            PlayerPrefs.SetInt("bongBarValue0", PlayerPrefs.GetInt("bongBarValue0") + 1);
            PrestigeBar[0].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue0"), 1, 1);

            // The key is built from the new bar level, for example "prestigemenu_1.earth_lvl_2".
            // The event is sent only while that key is still 0, and setting it to 1 stops the same
            // level from being reported twice.
            if (PlayerPrefs.GetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"));
                PlayerPrefs.SetInt("prestigemenu_1.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue0"), 1);
            }
            // This runs after the new percentage is saved, so anything it reads from PlayerPrefs
            // sees the updated value. Track 1 is the only track that calls this helper.
            commonlabelterrotriesvalues();
            bongMenu1Bool = false;
        }
        if (bongMenu2Bool)
        {
            // Track 2 follows the same steps with index 1 keys and calls no extra helper.
            int total_bongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue1");
            PlayerPrefs.SetInt("totalbongs", total_bongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue1") + 5;
            PlayerPrefs.SetInt("bongPriceValue1", bongPriceValue);
            PrestigePrice[1].text = PlayerPrefs.GetInt("bongPriceValue1").ToString();

            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue1") + 5;
            PlayerPrefs.SetInt("bongPercentageValue1", bongPercentageValue);
            PrestigeLevelPercent[1].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue1").ToString() + "%";

            PrestigeBar[1].gameObject.SetActive(false);
            PrestigeBar[1].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue1", PlayerPrefs.GetInt("bongBarValue1") + 1);
            PrestigeBar[1].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue1"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"));
                PlayerPrefs.SetInt("prestigemenu_2.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue1"), 1);
            }
            bongMenu2Bool = false;
        }
        if (bongMenu3Bool)
        {
            // Track 3 uses the index 2 keys and likewise ends with no helper call.
            int total_bongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue2");
            PlayerPrefs.SetInt("totalbongs", total_bongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue2") + 5;
            PlayerPrefs.SetInt("bongPriceValue2", bongPriceValue);
            PrestigePrice[2].text = PlayerPrefs.GetInt("bongPriceValue2").ToString();

            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue2") + 5;
            PlayerPrefs.SetInt("bongPercentageValue2", bongPercentageValue);
            PrestigeLevelPercent[2].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue2").ToString() + "%";

            PrestigeBar[2].gameObject.SetActive(false);
            PrestigeBar[2].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue2", PlayerPrefs.GetInt("bongBarValue2") + 1);
            PrestigeBar[2].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue2"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"));
                PlayerPrefs.SetInt("prestigemenu_3.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue2"), 1);
            }
            bongMenu3Bool = false;
        }
        if (bongMenu4Bool)
        {
            // Track 4 uses the index 3 keys and finishes by calling a separate helper.
            int total_bongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue3");
            PlayerPrefs.SetInt("totalbongs", total_bongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue3") + 5;
            PlayerPrefs.SetInt("bongPriceValue3", bongPriceValue);
            PrestigePrice[3].text = PlayerPrefs.GetInt("bongPriceValue3").ToString();

            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue3") + 5;
            PlayerPrefs.SetInt("bongPercentageValue3", bongPercentageValue);
            PrestigeLevelPercent[3].text = "+ " + PlayerPrefs.GetInt("bongPercentageValue3").ToString() + "%";

            PrestigeBar[3].gameObject.SetActive(false);
            PrestigeBar[3].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue3", PlayerPrefs.GetInt("bongBarValue3") + 1);
            PrestigeBar[3].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue3"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"));
                PlayerPrefs.SetInt("prestigemenu_4.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue3"), 1);
            }
            // This is called only after the track 4 price, percentage and bar have been saved.
            commonlabelterritoryvalues();
            bongMenu4Bool = false;
        }
        if (bongMenu5Bool)
        {
            int total_bongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue4");
            PlayerPrefs.SetInt("totalbongs", total_bongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue4") + 5;
            PlayerPrefs.SetInt("bongPriceValue4", bongPriceValue);
            PrestigePrice[4].text = PlayerPrefs.GetInt("bongPriceValue4").ToString();

            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue4") + 5;
            PlayerPrefs.SetInt("bongPercentageValue4", bongPercentageValue);
            // Tracks 5, 6 and 7 show their percentage with a "- " prefix instead of "+ ".
            PrestigeLevelPercent[4].text = "- " + PlayerPrefs.GetInt("bongPercentageValue4").ToString() + "%";

            PrestigeBar[4].gameObject.SetActive(false);
            PrestigeBar[4].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue4", PlayerPrefs.GetInt("bongBarValue4") + 1);
            PrestigeBar[4].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue4"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"));
                PlayerPrefs.SetInt("prestigemenu_5.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue4"), 1);
            }

            // The loop runs over indexes 0 to 28, so territoriesPrice must have at least 29
            // labels, and every indexed key must hold a number that can be parsed.
            for (int k = 0; k < 29; k++)
            {
                BigInteger pricecutterbongmenu;

                // The base price is stored as a string and handled as a BigInteger, so it can grow
                // beyond the int range. It is multiplied by the new percentage before the
                // division, which keeps the integer maths exact until the divide.
                pricecutterbongmenu = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + k)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue4").ToString()));
                BigInteger pricecutterbongmenudevide;

                // Integer division drops the remainder. A base of 250 at 15% gives 3750 / 100 =
                // 37.
                pricecutterbongmenudevide = BigInteger.Divide(pricecutterbongmenu, BigInteger.Parse("100"));

                // The reduced base in that example is 250 - 37 = 213.
                BigInteger substractPriceandpricecutterbongmenu = BigInteger.Parse(PlayerPrefs.GetString("territoriesPriceBong" + k)) - pricecutterbongmenudevide;


                // The level is stored as a string, and each level doubles the price. At level 3
                // the result is 213 * 8 = 1704.
                BigInteger multflevpric = substractPriceandpricecutterbongmenu * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("territoriesLevel" + k)));

                // The result goes to "territoriesPrice" while "territoriesPriceBong" stays as it
                // is. Each purchase therefore recomputes from the same base with the larger
                // percentage, so the cuts do not stack.
                PlayerPrefs.SetString("territoriesPrice" + k, (multflevpric).ToString());

                // The label shows the stored value passed through Calculations, not the raw
                // digits.
                territoriesPrice[k].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + k));
            }
            bongMenu5Bool = false;
        }
        if (bongMenu6Bool)
        {
            int total_bongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue5");
            PlayerPrefs.SetInt("totalbongs", total_bongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue5") + 5;
            PlayerPrefs.SetInt("bongPriceValue5", bongPriceValue);
            PrestigePrice[5].text = PlayerPrefs.GetInt("bongPriceValue5").ToString();

            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue5") + 5;
            PlayerPrefs.SetInt("bongPercentageValue5", bongPercentageValue);
            PrestigeLevelPercent[5].text = "- " + PlayerPrefs.GetInt("bongPercentageValue5").ToString() + "%";

            PrestigeBar[5].gameObject.SetActive(false);
            PrestigeBar[5].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue5", PlayerPrefs.GetInt("bongBarValue5") + 1);
            PrestigeBar[5].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue5"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"));
                PlayerPrefs.SetInt("prestigemenu_6.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue5"), 1);
            }
            // This runs after track 6 has saved its new percentage and bar level.
            reputationPlayerperfs();
            bongMenu6Bool = false;
        }
        if (bongMenu7Bool)
        {
            int total_bongs = PlayerPrefs.GetInt("totalbongs") - PlayerPrefs.GetInt("bongPriceValue6");
            PlayerPrefs.SetInt("totalbongs", total_bongs);
            bongTotalValueLabel.text = PlayerPrefs.GetInt("totalbongs").ToString();

            int bongPriceValue = PlayerPrefs.GetInt("bongPriceValue6") + 5;
            PlayerPrefs.SetInt("bongPriceValue6", bongPriceValue);
            PrestigePrice[6].text = PlayerPrefs.GetInt("bongPriceValue6").ToString();

            int bongPercentageValue = PlayerPrefs.GetInt("bongPercentageValue6") + 5;
            PlayerPrefs.SetInt("bongPercentageValue6", bongPercentageValue);
            PrestigeLevelPercent[6].text = "- " + PlayerPrefs.GetInt("bongPercentageValue6").ToString() + "%";

            PrestigeBar[6].gameObject.SetActive(false);
            PrestigeBar[6].gameObject.SetActive(true);
            PlayerPrefs.SetInt("bongBarValue6", PlayerPrefs.GetInt("bongBarValue6") + 1);
            PrestigeBar[6].transform.localScale = new Vector3(35 * PlayerPrefs.GetInt("bongBarValue6"), 1, 1);

            if (PlayerPrefs.GetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6")) == 0)
            {
                Analytics.CustomEvent("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"));
                PlayerPrefs.SetInt("prestigemenu_7.earth_lvl_" + PlayerPrefs.GetInt("bongBarValue6"), 1);
            }

            // This is the same repricing as track 5, applied to the 29 operations entries.
            // OperationsPrice needs at least 29 labels.
            for (int k = 0; k < 29; k++)
            {
                BigInteger pricecutterbongmenu;

                // The "operationsPriceBong" base prices are never written here, so repeated
                // purchases always start from the same base.
                pricecutterbongmenu = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + k)), BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue6").ToString()));
                BigInteger pricecutterbongmenudevide;

                pricecutterbongmenudevide = BigInteger.Divide(pricecutterbongmenu, BigInteger.Parse("100"));

                BigInteger substractPriceandpricecutterbongmenu = BigInteger.Parse(PlayerPrefs.GetString("operationsPriceBong" + k)) - pricecutterbongmenudevide;

                // Each operations level doubles the price, the same way it does for territories.
                BigInteger multflevpric = substractPriceandpricecutterbongmenu * BigInteger.Pow(BigInteger.Parse("2"), int.Parse(PlayerPrefs.GetString("operationsLevel" + k)));

                // Only the displayed "operationsPrice" value is overwritten.
                PlayerPrefs.SetString("operationsPrice" + k, (multflevpric).ToString());

                OperationsPrice[k].text = Calculations(PlayerPrefs.GetString("operationsPrice" + k));
            }
            bongMenu7Bool = false;
        }
        // The popup is hidden after all selected tracks have been applied, even if no flag was
        // set.
        bongmenupopup.SetActive(false);
    }

    /// <summary>
    /// Every flag is cleared so that a later Yes click cannot apply a track chosen before this
    /// cancel. Nothing in PlayerPrefs is changed.
    /// </summary>
    public void BongMenuNoClick()
    {
        bongMenu1Bool = false;
        bongMenu2Bool = false;
        bongMenu3Bool = false;
        bongMenu4Bool = false;
        bongMenu5Bool = false;
        bongMenu6Bool = false;
        bongMenu7Bool = false;
        // The popup is hidden in the same way as at the end of the Yes handler.
        bongmenupopup.SetActive(false);
    }
}
