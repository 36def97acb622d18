/*
 * Handles buying levels of six territories, at indices 3 through 8, each through its own public
 * click handler that follows one pattern. Every value lives in PlayerPrefs as a decimal string and
 * is parsed to System.Numerics.BigInteger, so score, prices, levels and benefits can grow past the
 * range of long. When the stored gamescore covers the territory's price, a handler pays it, raises
 * the level, adds the current benefit to the shared territorytotal, raises the benefit by a fixed
 * step, doubles the price and refreshes the matching labels. Otherwise it only opens the store
 * popup. On the first purchase of each territory, when the new-user flag is set, it also opens the
 * new-game popup and starts a repeating per-territory invoke.
 */
using UnityEngine;
using UnityEngine.SceneManagement ;
using System.Numerics;
using UnityEngine.Analytics ;
using UnityEngine.Advertisements;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Buys one level of territory 3. The keys gamescore and territoriesPrice3 must already hold
    /// integer strings, because BigInteger.Parse throws on anything else.
    /// </summary>
    public void HavanaCubaClick()
    {

       // The comparison is inclusive: with a score of 500 and a price of 500 the purchase goes
       // through and leaves a score of 0.
       if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")))
        {
                // The new score is written back to PlayerPrefs before any label reads it, and
                // every later step rereads the stored string rather than keeping this local value.
                BigInteger calculatetotalValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3"));
                PlayerPrefs.SetString("gamescore",calculatetotalValue.ToString());
                // Scores of at most six characters are shown as they are, for example "$ 999999".
                // From seven characters on, such as 1000000, the text is formatted by Calculations
                // instead.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$" + " " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    
                // The level goes up by exactly one per purchase. It is stored before the label and
                // the analytics key are built, so both use the new level.
                BigInteger territoryIncrementCount = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("territoriesLevel3", territoryIncrementCount.ToString());
                // The label is built from the digits of 10 + level: level 1 gives "11" and "V
                // 1.1", and level 12 gives "22" and "V 2.2". Only the first two digits are used,
                // so from level 90 on the third digit of the sum is dropped; level 95 gives "105"
                // and "V 1.0".
                string level = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel3"))).ToString();
                // Each character of the sum becomes its own one-character string, so the first two
                // can be joined around a dot.
                string[] levelDot = new string[level.Length];
                for (int i = 0; i < level.Length; i++)
                {
                    levelDot[i] = level[i].ToString();
                }
                territoriesLevel[3].text = "V " + levelDot[0] + "." + levelDot[1] ;
                // The analytics event for territory 3 carries the prefix T4 and the new level, for
                // example T4.earth.lvl_2. A PlayerPrefs int under the same key records that the
                // event was sent, so each level's event goes out once per saved profile.
                if(PlayerPrefs.GetInt("T4.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel3")) == 0)
                {
                    Analytics.CustomEvent("T4.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel3"));
                    PlayerPrefs.SetInt("T4.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel3"),1);
                }
                
                // territorytotal grows by the benefit value held before this purchase, because the
                // benefit is raised only afterwards. Buying at a stored benefit of 16 adds 16 to
                // the total and then leaves 32 for the next purchase.
                BigInteger calculateTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3"));
                PlayerPrefs.SetString("territorytotal",calculateTerritoryBenifit.ToString());

                // This call comes after the new total is stored and before the benefit and price
                // change.
                commonlabelterritoryvalues();

                // Territory 3 gains a flat 16 per level, so its benefit grows linearly while its
                // price doubles.
                BigInteger increaseTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit3")) + (BigInteger.Parse("16"));
                PlayerPrefs.SetString("territoriesBenifit3", increaseTerritoryBenifit.ToString());
                territoriesBenifit[3].text =  Calculations(PlayerPrefs.GetString("territoriesBenifit3"));

                // Doubling makes the price grow geometrically: a price of 100 becomes 200, then
                // 400, then 800 over three purchases. Unlike the score label, the benefit and
                // price labels are always formatted through Calculations, whatever their length.
                BigInteger increasePrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice3")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("territoriesPrice3", increasePrice.ToString());
                territoriesPrice[3].text =  Calculations(PlayerPrefs.GetString("territoriesPrice3"));

             // The popup opens only when viewforthenewuser is 1 and HavanaCubaFirstComment is
             // still 0. Setting that flag to 1 at the end of the block makes this run at most once
             // for this territory, however many levels are bought.
             if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("HavanaCubaFirstComment") == 0 )
            {
                // Page 0 is shown and pages 1 to 4 are hidden, so the popup always opens at its
                // first page, whatever state it was left in.
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                
                // All page-zero overlays are hidden first, and then only the one at index 0 is
                // shown again.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                // The first label gets a fixed platform text, while the first input value and
                // every title label are emptied, so no text from an earlier popup remains.
                newGamePopupLabel[0].text = "プラットフォーム : PC" ;
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int k = 0; k < newGamePopupTitleLabel.Length ; k++)
                {
                    newGamePopupTitleLabel[k].text = string.Empty;
                }
                // Slot 3 of newGamePopupBool matches this territory's index; each of the other
                // handlers sets its own slot.
                newGamePopupBool[3] = true ;
                cdt.newGamePopupNoValue = true ;
                cdtc.newGamePopupNoValueComment = true ;
                // InvokeRepeating calls the method named HavanaCuba on this component after one
                // second and then once a second until it is cancelled. Because the method is given
                // by name as a string, renaming it breaks the call only at run time.
                InvokeRepeating("HavanaCuba",1f,1f);
                PlayerPrefs.SetInt("HavanaCubaFirstComment",1);
            }     

            // The loop bound of 29 is fixed, so territoriesTransperntBox must hold at least 29
            // entries. All are hidden, and only the box at index 3 is turned back on.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[3].gameObject.SetActive(true);
            // commonTerritories runs last, after every PlayerPrefs value and label for this
            // purchase has been updated.
            commonTerritories();
        }
        else
        {
            // When the score is short of the price, nothing is spent or stored; the store popup is
            // opened instead.
            storePopUp.SetActive(true) ;
        }

    }

    /// <summary>
    /// Same purchase flow as HavanaCubaClick, applied to index 4 and the keys ending in 4:
    /// territoriesPrice4, territoriesLevel4 and territoriesBenifit4.
    /// </summary>
    public void AthensGreeceClick()
    {

       // With a score of 300 against a price of 320, this branch is skipped and only the store
       // popup opens.
       if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")))
        {
                BigInteger calculatetotalValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4"));
                PlayerPrefs.SetString("gamescore",calculatetotalValue.ToString());
                // The six-character test is made on the stored string, so it counts the digits of
                // the score left after payment.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$" + " " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text =  "$" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    
                BigInteger territoryIncrementCount = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("territoriesLevel4", territoryIncrementCount.ToString());
                // Level 4 of this territory shows as "V 1.4", from 10 + 4 = 14.
                string level = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel4"))).ToString();
                string[] levelDot = new string[level.Length];
                for (int i = 0; i < level.Length; i++)
                {
                    levelDot[i] = level[i].ToString();
                }
                territoriesLevel[4].text = "V " + levelDot[0] + "." + levelDot[1];
                // Analytics keys for index 4 use the prefix T5, one above the array index, as in
                // every handler here.
                if(PlayerPrefs.GetInt("T5.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel4")) == 0)
                {
                    Analytics.CustomEvent("T5.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel4"));
                    PlayerPrefs.SetInt("T5.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel4"),1);
                }
                
                // A benefit of 50 at the time of purchase adds 50 to territorytotal, and the
                // benefit then becomes 100.
                BigInteger calculateTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4"));
                PlayerPrefs.SetString("territorytotal",calculateTerritoryBenifit.ToString());

                commonlabelterritoryvalues();
                
                // Territory 4 steps up by 50 per level.
                BigInteger increaseTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit4")) + (BigInteger.Parse("50"));
                PlayerPrefs.SetString("territoriesBenifit4", increaseTerritoryBenifit.ToString());
                territoriesBenifit[4].text =  Calculations(PlayerPrefs.GetString("territoriesBenifit4"));

                // The price doubles here too, so each level costs twice the one before.
                BigInteger increasePrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice4")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("territoriesPrice4", increasePrice.ToString());
                territoriesPrice[4].text =  Calculations(PlayerPrefs.GetString("territoriesPrice4"));

             // The first-purchase popup is gated by AthensGreeceFirstComment, a flag kept apart
             // from every other territory's flag.
             if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("AthensGreeceFirstComment") == 0 )
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC" ;
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int k = 0; k < newGamePopupTitleLabel.Length ; k++)
                {
                    newGamePopupTitleLabel[k].text = string.Empty;
                }
                // Slot 4 of newGamePopupBool is set for this territory.
                newGamePopupBool[4] = true ;
                cdt.newGamePopupNoValue = true ;
                cdtc.newGamePopupNoValueComment = true ;
                // The repeating call targets the method named AthensGreece, starting one second
                // later and repeating each second.
                InvokeRepeating("AthensGreece",1f,1f);
                PlayerPrefs.SetInt("AthensGreeceFirstComment",1);
            }
         
 
            // Only overlay box 4 is left active after this loop and the line that follows.
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            territoriesTransperntBox[4].gameObject.SetActive(true);
            commonTerritories();

        }
        else
        {
            // An unaffordable tap changes no stored value here either.
            storePopUp.SetActive(true) ;
        }

    }


     /// <summary>
     /// Purchase handler for index 5, using the keys ending in 5 and the analytics prefix T6.
     /// </summary>
     public void TokyoJapanClick()
    {

       if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")))
        {
                BigInteger calculatetotalValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5"));
                PlayerPrefs.SetString("gamescore",calculatetotalValue.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text =  "$" + " " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text =  "$" + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    
                BigInteger territoryIncrementCount = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("territoriesLevel5", territoryIncrementCount.ToString());
                // At level 9, 10 + 9 = 19 gives "V 1.9", while level 10 gives 20 and "V 2.0".
                string level = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel5"))).ToString();
                string[] levelDot = new string[level.Length];
                for (int i = 0; i < level.Length; i++)
                {
                    levelDot[i] = level[i].ToString();
                }
                territoriesLevel[5].text = "V " + levelDot[0] + "." + levelDot[1];
                if(PlayerPrefs.GetInt("T6.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel5")) == 0)
                {
                    Analytics.CustomEvent("T6.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel5"));
                    PlayerPrefs.SetInt("T6.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel5"),1);
                }
                
                // The total is raised by the pre-purchase benefit, matching the order used in the
                // other handlers.
                BigInteger calculateTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5"));
                PlayerPrefs.SetString("territorytotal",calculateTerritoryBenifit.ToString());

                commonlabelterritoryvalues();

                // Tokyo's step is 200. Starting from a stored benefit of 200, three purchases add
                // 200 + 400 + 600 = 1200 to the total and leave the benefit at 800.
                BigInteger increaseTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit5")) + (BigInteger.Parse("200"));
                PlayerPrefs.SetString("territoriesBenifit5", increaseTerritoryBenifit.ToString());
                territoriesBenifit[5].text =  Calculations(PlayerPrefs.GetString("territoriesBenifit5"));

                // Starting from a price of 1000, three purchases cost 1000 + 2000 + 4000 = 7000 in
                // total and leave the price at 8000.
                BigInteger increasePrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice5")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("territoriesPrice5", increasePrice.ToString());
                territoriesPrice[5].text =  Calculations(PlayerPrefs.GetString("territoriesPrice5"));

             // Both conditions must hold: the new-user flag is 1 and TokyoJapanFirstComment is
             // still 0.
             if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("TokyoJapanFirstComment") == 0 )
            {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC" ;
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int k = 0; k < newGamePopupTitleLabel.Length ; k++)
                {
                    newGamePopupTitleLabel[k].text = string.Empty;
                }
                // Slot 5 of newGamePopupBool belongs to this territory.
                newGamePopupBool[5] = true ;
                cdt.newGamePopupNoValue = true ;
                cdtc.newGamePopupNoValueComment = true ;
                // Starts the repeating call to the method named TokyoJapan.
                InvokeRepeating("TokyoJapan",1f,1f);
                PlayerPrefs.SetInt("TokyoJapanFirstComment",1);
            }        

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 5 is the only overlay left active.
            territoriesTransperntBox[5].gameObject.SetActive(true);
            commonTerritories();

        }
        else
        {
            storePopUp.SetActive(true) ;
        }

    }

    /// <summary>
    /// Handler for index 6, with the analytics prefix T7 and a benefit step of 833.
    /// </summary>
    public void SanFranciscoUSAClick()
    {

       if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")))
        {
                BigInteger calculatetotalValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6"));
                PlayerPrefs.SetString("gamescore",calculatetotalValue.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$" + " " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$"  + " "  + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    
                BigInteger territoryIncrementCount = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("territoriesLevel6", territoryIncrementCount.ToString());
                string level = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel6"))).ToString();
                string[] levelDot = new string[level.Length];
                for (int i = 0; i < level.Length; i++)
                {
                    levelDot[i] = level[i].ToString();
                }
                territoriesLevel[6].text = "V " + levelDot[0] + "." + levelDot[1] ;
                // If the T7 flag for the new level is already 1, for example because it was stored
                // on an earlier run, the event is not sent again.
                if(PlayerPrefs.GetInt("T7.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel6")) == 0)
                {
                    Analytics.CustomEvent("T7.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel6"));
                    PlayerPrefs.SetInt("T7.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel6"),1);
                }
                
                BigInteger calculateTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6"));
                PlayerPrefs.SetString("territorytotal",calculateTerritoryBenifit.ToString());

                commonlabelterritoryvalues();

                // Adding 833 per level turns a benefit of 833 into 1666, and then into 2499.
                BigInteger increaseTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit6")) + (BigInteger.Parse("833"));
                PlayerPrefs.SetString("territoriesBenifit6", increaseTerritoryBenifit.ToString());
                territoriesBenifit[6].text = Calculations(PlayerPrefs.GetString("territoriesBenifit6"));

                // The doubled price is what the next tap on this territory is compared against.
                BigInteger increasePrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice6")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("territoriesPrice6", increasePrice.ToString());
                territoriesPrice[6].text =  Calculations(PlayerPrefs.GetString("territoriesPrice6"));

             // Gated by SanFranciscoUSAFirstComment, which is set once the popup has been opened.
             if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("SanFranciscoUSAFirstComment") == 0 )
             {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int k = 0; k < newGamePopupTitleLabel.Length ; k++)
                {
                    newGamePopupTitleLabel[k].text = string.Empty;
                }
                // Slot 6 of newGamePopupBool is set for this territory.
                newGamePopupBool[6] = true ;
                cdt.newGamePopupNoValue = true ;
                cdtc.newGamePopupNoValueComment = true ;
                // The repeating call targets the method named SanFranciscoUSA.
                InvokeRepeating("SanFranciscoUSA",1f,1f);
                PlayerPrefs.SetInt("SanFranciscoUSAFirstComment",1);
             }        

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Only box 6 stays active after the loop.
            territoriesTransperntBox[6].gameObject.SetActive(true);
            commonTerritories();

        }
        else
        {
            // Failure path: only storePopUp is activated.
            storePopUp.SetActive(true) ;
        }

    }

    /// <summary>
    /// Handler for index 7, with the analytics prefix T8 and a benefit step of 3050.
    /// </summary>
    public void VancouverCanadaClick()
    {

       if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")))
        {
                BigInteger calculatetotalValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7"));
                PlayerPrefs.SetString("gamescore",calculatetotalValue.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text = "$" + " " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text = "$"  + " "  + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    
                BigInteger territoryIncrementCount = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("territoriesLevel7", territoryIncrementCount.ToString());
                // For example, level 3 gives 13 and "V 1.3".
                string level = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel7"))).ToString();
                string[] levelDot = new string[level.Length];
                for (int i = 0; i < level.Length; i++)
                {
                    levelDot[i] = level[i].ToString();
                }
                territoriesLevel[7].text = "V " + levelDot[0] + "." + levelDot[1] ;
                if(PlayerPrefs.GetInt("T8.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel7")) == 0)
                {
                    Analytics.CustomEvent("T8.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel7"));
                    PlayerPrefs.SetInt("T8.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel7"),1);
                }
                
                BigInteger calculateTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7"));
                PlayerPrefs.SetString("territorytotal",calculateTerritoryBenifit.ToString());

                commonlabelterritoryvalues();

                // A stored benefit of 3050 adds 3050 to the total on this purchase and is then
                // stored as 6100.
                BigInteger increaseTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit7")) + (BigInteger.Parse("3050"));
                PlayerPrefs.SetString("territoriesBenifit7", increaseTerritoryBenifit.ToString());
                territoriesBenifit[7].text = Calculations(PlayerPrefs.GetString("territoriesBenifit7"));

                // The doubled price is stored at once, so the next tap compares the score against
                // the new price.
                BigInteger increasePrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice7")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("territoriesPrice7", increasePrice.ToString());
                territoriesPrice[7].text =  Calculations(PlayerPrefs.GetString("territoriesPrice7"));

             // Gated by VancouverCanadaFirstComment together with the new-user flag.
             if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("VancouverCanadaFirstComment") == 0 )
             {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int k = 0; k < newGamePopupTitleLabel.Length ; k++)
                {
                    newGamePopupTitleLabel[k].text = string.Empty;
                }
                // Slot 7 of newGamePopupBool is set for this territory.
                newGamePopupBool[7] = true ;
                cdt.newGamePopupNoValue = true ;
                cdtc.newGamePopupNoValueComment = true ;
                // The repeating call targets the method named VancouverCanada.
                InvokeRepeating("VancouverCanada",1f,1f);
                PlayerPrefs.SetInt("VancouverCanadaFirstComment",1);
             }     

    
            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 7 is turned back on after all 29 have been hidden.
            territoriesTransperntBox[7].gameObject.SetActive(true);
            commonTerritories();

        }
        else
        {
            // Failure path: the score and every stored value stay as they were.
            storePopUp.SetActive(true) ;
        }

    }

    /// <summary>
    /// Handler for index 8, with the analytics prefix T9 and a benefit step of 10550. It is the
    /// highest index handled here.
    /// </summary>
    public void KingstonJamaicaClick()
    {

       if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")))
        {
                BigInteger calculatetotalValue = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8"));
                PlayerPrefs.SetString("gamescore",calculatetotalValue.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gameScoreLabel.text =  "$" + " " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gameScoreLabel.text =  "$"  + " " + Calculations(PlayerPrefs.GetString("gamescore"));
                }
                    
                BigInteger territoryIncrementCount = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8")) + BigInteger.Parse("1");
                PlayerPrefs.SetString("territoriesLevel8", territoryIncrementCount.ToString());
                // For example, level 7 gives 17 and "V 1.7".
                string level = (BigInteger.Parse("10") + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel8"))).ToString();
                string[] levelDot = new string[level.Length];
                for (int i = 0; i < level.Length; i++)
                {
                    levelDot[i] = level[i].ToString();
                }
                territoriesLevel[8].text = "V " + levelDot[0] + "." + levelDot[1] ;
                if(PlayerPrefs.GetInt("T9.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel8")) == 0)
                {
                    Analytics.CustomEvent("T9.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel8"));
                    PlayerPrefs.SetInt("T9.earth.lvl_"+PlayerPrefs.GetString("territoriesLevel8"),1);
                }
                
                BigInteger calculateTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8"));
                PlayerPrefs.SetString("territorytotal",calculateTerritoryBenifit.ToString());

                commonlabelterritoryvalues();

                // The step of 10550 is the largest of the six handlers here, giving 10550, 21100
                // and 31650 after successive raises from 10550.
                BigInteger increaseTerritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit8")) + (BigInteger.Parse("10550"));
                PlayerPrefs.SetString("territoriesBenifit8", increaseTerritoryBenifit.ToString());
                territoriesBenifit[8].text = Calculations(PlayerPrefs.GetString("territoriesBenifit8"));

                // A price of 5000 becomes 10000 and then 20000 over two purchases.
                BigInteger increasePrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice8")) * BigInteger.Parse("2");
                PlayerPrefs.SetString("territoriesPrice8", increasePrice.ToString());
                territoriesPrice[8].text =  Calculations(PlayerPrefs.GetString("territoriesPrice8"));

             // Gated by KingstonJamaicaFirstComment together with the new-user flag.
             if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("KingstonJamaicaFirstComment") == 0 )
             {
                newGamePopup.SetActive(true);
                newGamePopupPages[0].SetActive(true);
                newGamePopupPages[1].SetActive(false);
                newGamePopupPages[2].SetActive(false);
                newGamePopupPages[3].SetActive(false);
                newGamePopupPages[4].SetActive(false);
                
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; i++)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }

                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);
                newGamePopupLabel[0].text = "プラットフォーム : PC";
                newGamePopupTitleLabelUIn[0].value = string.Empty;
                for (int k = 0; k < newGamePopupTitleLabel.Length ; k++)
                {
                    newGamePopupTitleLabel[k].text = string.Empty;
                }
                // Slot 8 of newGamePopupBool is set for this territory.
                newGamePopupBool[8] = true ;
                cdt.newGamePopupNoValue = true ;
                cdtc.newGamePopupNoValueComment = true ;
                // The repeating call targets the method named KingstonJamaica.
                InvokeRepeating("KingstonJamaica",1f,1f);
                PlayerPrefs.SetInt("KingstonJamaicaFirstComment",1);
            }           

            for (int i = 0; i < 29; i++)
            {
                territoriesTransperntBox[i].gameObject.SetActive(false);
            }
            // Box 8 is the only overlay left active.
            territoriesTransperntBox[8].gameObject.SetActive(true);
            commonTerritories();

        }
        else
        {
            // Failure path for index 8 matches the others: only storePopUp is activated.
            storePopUp.SetActive(true) ;
        }

    }

}
