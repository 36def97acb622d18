/*
 * Handles purchases of reputation cards 24 and 25 for GameManager, keeping all progress in
 * PlayerPrefs. DopePeddlerClick reads the DopePeddlerClick counter to pick one of three level-ups.
 * Each level-up subtracts reputationPrice24 from the gamescore string, saves the new level, price,
 * benefit and total-reputation values, refreshes the matching labels and advances the counter by
 * one. The third level also sets reputationlock25 and fills in card 25's level, price and benefit
 * labels. FullTimeSupplierClick passes card 25's data to reputationTierClick. Money values are
 * decimal strings parsed as BigInteger, so they are not limited to the range of int or long.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Numerics;
using Vector2 = UnityEngine.Vector2;
using Vector3 = UnityEngine.Vector3;

public partial class GameManager : MonoBehaviour {

    /// <summary>
    /// Runs only when reputationlock24 is 1. A counter value of 0, 1 or 2 selects the level bought;
    /// any other value, such as 3 after the last level, does nothing. Each branch first compares
    /// the score with the price and, when the score is smaller, opens storePopUp instead, leaving
    /// every saved key unchanged.
    /// </summary>
    public void DopePeddlerClick()
    {

        //Levelup method
        if (PlayerPrefs.GetInt("reputationlock24") == 1)
        {
            if (PlayerPrefs.GetInt("DopePeddlerClick") == 0)
            {
                // An equal score is enough to buy: a score of 500 against a price of 500 buys the
                // level and leaves a score of 0. Both keys must hold integer text for
                // BigInteger.Parse to succeed.
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    BigInteger LU1 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", LU1.ToString());
                    // Scores of up to six characters are shown as they are, for example "$
                    // 999999". A seven-character string such as "1000000" is passed through
                    // Calculations instead.
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }
                    PlayerPrefs.SetString("reputationLevel24", "1");
                    reputationLevel[24].text = "レベル " + PlayerPrefs.GetString("reputationLevel24");

                    // GetInt returns 0 for an unset key, so the event is sent while the flag is
                    // unset or 0; the flag is then set to 1, so the event is sent only once for
                    // this level.
                    if (PlayerPrefs.GetInt("R25.earth.lvl_1") == 0)
                    {
                        Analytics.CustomEvent("R25.earth.lvl_1");
                        PlayerPrefs.SetInt("R25.earth.lvl_1", 1);
                    }

                    // The first level doubles the price, so a price of 1000 becomes 2000.
                    BigInteger PR1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 2;
                    PlayerPrefs.SetString("reputationPrice24", PR1.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    PlayerPrefs.SetString("reputationBenifit24", "2MBB");
                    // The card 24 character is switched on only in this first branch; the later
                    // levels leave it as it is.
                    AllGameCharacters[24].SetActive(true);
                    // A bongBarValue0 of 4, 3, 2 or 1 appends a bonus of 20, 15, 10 or 5 percent
                    // to the label. Any other value, including 0, shows the saved benefit alone.
                    // The same ladder is repeated after each level and for card 25.
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        // A benefit containing "コンプリート" shows the complete text without the
                        // bonus suffix.
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    //transperntbox
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The loop hides boxes 0 to 28, so reputationTransperntBox needs at least 29
                    // entries. After that, only card 24's box is shown again.
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    //total reputation add
                    PlayerPrefs.SetString("tatalreput", "1000000000000000000000000");
                    // The tatalreput string set just above replaces any earlier value with this
                    // level's figure. A counter of 1 sends the next click to the second level.
                    PlayerPrefs.SetInt("DopePeddlerClick", 1);
                    // commonlabelterrotriesvalues runs only after the new counter and total have
                    // been saved.
                    commonlabelterrotriesvalues();

                    //get postions back
                    ReputationScrollViewSetValuesUP.clipOffset = new Vector2(0, 4);
                    ReputationScrollViewSetValues.transform.localPosition = new Vector3(0, -4, 0);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            //Levelup method
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 1)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    BigInteger LU2 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", LU2.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel24", "2");
                    reputationLevel[24].text = "レベル " + PlayerPrefs.GetString("reputationLevel24");

                    if (PlayerPrefs.GetInt("R25.earth.lvl_2") == 0)
                    {
                        Analytics.CustomEvent("R25.earth.lvl_2");
                        PlayerPrefs.SetInt("R25.earth.lvl_2", 1);
                    }

                    // The price grows by two and a half times using whole numbers: 2000 * 25 =
                    // 50000, and dividing by 10 gives 5000. BigInteger.Divide truncates, so a
                    // price of 2001 becomes 50025 / 10 = 5002.
                    BigInteger PR2 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")) * 25;
                    BigInteger PR3 = BigInteger.Divide(PR2, 10);
                    PlayerPrefs.SetString("reputationPrice24", PR3.ToString());
                    reputationPrice[24].text = Calculations(PlayerPrefs.GetString("reputationPrice24"));

                    // The completed check that follows never matches "5MBB", so the bonus suffix
                    // always applies here.
                    PlayerPrefs.SetString("reputationBenifit24", "5MBB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    //transperntbox
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The second level still highlights card 24's box; card 25's box is first
                    // shown at the third level.
                    reputationTransperntBox[24].gameObject.SetActive(true);

                    //total reputation add
                    PlayerPrefs.SetString("tatalreput", "2000000000000000000000000");
                    // A counter of 2 sends the next click to the final level. Unlike the first
                    // level, this branch does not reset the scroll view.
                    PlayerPrefs.SetInt("DopePeddlerClick", 2);
                    commonlabelterrotriesvalues();
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
            //Levelup method
            else if (PlayerPrefs.GetInt("DopePeddlerClick") == 2)
            {
                if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24")))
                {
                    BigInteger LU3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("reputationPrice24"));
                    PlayerPrefs.SetString("gamescore", LU3.ToString());
                    if (PlayerPrefs.GetString("gamescore").Length <= 6)
                    {
                        gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                    }
                    else
                    {
                        gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                    }

                    PlayerPrefs.SetString("reputationLevel24", "3");
                    reputationLevel[24].text = "レベル " + PlayerPrefs.GetString("reputationLevel24");


                    if (PlayerPrefs.GetInt("R25.earth.lvl_3") == 0)
                    {
                        Analytics.CustomEvent("R25.earth.lvl_3");
                        PlayerPrefs.SetInt("R25.earth.lvl_3", 1);
                    }

                    // After the last level, card 24 shows a dash as its price. The dash goes to
                    // the label directly, not through Calculations, and no branch parses it again
                    // because the counter moves to 3.
                    PlayerPrefs.SetString("reputationPrice24", "-");
                    reputationPrice[24].text = PlayerPrefs.GetString("reputationPrice24");

                    // The saved benefit is the complete text, which the label shows without the
                    // percent suffix.
                    PlayerPrefs.SetString("reputationBenifit24", "コンプリート");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit24").Contains("コンプリート"))
                        {
                            reputationBenifit[24].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[24].text = PlayerPrefs.GetString("reputationBenifit24");
                    }

                    //transperntbox
                    for (int i = 0; i < 29; i++)
                    {
                        reputationTransperntBox[i].gameObject.SetActive(false);
                    }
                    // The highlight moves to the box of card 25, the card this level unlocks.
                    reputationTransperntBox[25].gameObject.SetActive(true);

                    //total reputation add
                    PlayerPrefs.SetString("tatalreput", "5000000000000000000000000");
                    // A counter of 3 matches none of the branches, so later clicks do nothing.
                    // Setting reputationlock25 to 1 uses the same kind of flag that the
                    // reputationlock24 check at the top reads for card 24.
                    PlayerPrefs.SetInt("DopePeddlerClick", 3);
                    PlayerPrefs.SetInt("reputationlock25", 1);
                    commonlabelterrotriesvalues();

                    //reputation lock next acheievement
                    PlayerPrefs.SetString("reputationLevel25", "0");
                    // Card 25's level label starts at 0, before any of its levels has been bought.
                    reputationLevel[25].text = "レベル " + PlayerPrefs.GetString("reputationLevel25");
                    // Parsing the stored card 25 price and writing it back keeps the same number
                    // in BigInteger's plain text form, so "0500" would be saved as "500". The
                    // parse throws if the key does not hold integer text.
                    BigInteger PR1 = BigInteger.Parse(PlayerPrefs.GetString("reputationPrice25"));
                    PlayerPrefs.SetString("reputationPrice25", PR1.ToString());
                    reputationPrice[25].text = Calculations(PlayerPrefs.GetString("reputationPrice25"));

                    // Card 25 starts with a benefit of 10MBB, and the same bongBarValue0 ladder
                    // decides its bonus suffix.
                    PlayerPrefs.SetString("reputationBenifit25", "10MBB");
                    if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("コンプリート"))
                        {
                            reputationBenifit[25].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 20 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("コンプリート"))
                        {
                            reputationBenifit[25].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 15 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("コンプリート"))
                        {
                            reputationBenifit[25].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 10 % ";
                        }
                    }
                    else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                    {
                        if (PlayerPrefs.GetString("reputationBenifit25").Contains("コンプリート"))
                        {
                            reputationBenifit[25].text = "コンプリート";
                        }
                        else {
                            reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25") + " + 5 % ";
                        }
                    }
                    else
                    {
                        reputationBenifit[25].text = PlayerPrefs.GetString("reputationBenifit25");
                    }

                    //unlock lock25
                    reputationLock[25].gameObject.SetActive(false);
                    reputationInfo[25].SetActive(true);
                    reputationBenifit[25].gameObject.SetActive(true);
                }
                else
                {
                    storePopUp.SetActive(true);
                }
            }
        }
    }

    // card25 FullTimeSupplier: the flow of reputationTierClick, unlocked by card 24.
    public void FullTimeSupplierClick()
    {
        // Passes card index 25, a key name of the same form as the DopePeddlerClick counter, three
        // benefit texts and three total-reputation strings. The values 4f and null are passed on
        // as they stand.
        reputationTierClick(25, "FullTimeSupplierClick", new[] { "20MBB", "50MBB", "100MBB" }, new[] { "10000000000000000000000000", "20000000000000000000000000", "50000000000000000000000000" }, 4f, null);
    }
}
