/*
 * Runs the confirmation flow behind the restart buttons. Each of the 36 restartNClick handlers
 * opens one shared yes/no popup and marks its own PlayerPrefs flag as pending. Pressing Yes runs
 * ResetYesClick, which checks a fixed set of these flags. For each pending flag it resets the
 * game, adds a fixed amount to "totalbongs", adds a stored big-number string to "gamescore",
 * updates the earned and score labels, and marks the flag as done. Pressing No runs ResetNoClick,
 * which clears all 36 flags, so a handler must be clicked before Yes for any reward to apply, and
 * the popups and PlayerPrefs keys are the state these methods share.
 */
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.Events;
using UnityEngine.Monetization;
using UnityEngine.SocialPlatforms;
using UnityEngine.UI;
using System.Numerics;
using System.Text;


public partial class GameManager : MonoBehaviour 

{
    /// <summary>
    /// Only deactivates the popup object; it changes no PlayerPrefs state.
    /// </summary>
    public void presstigePopUPClose()
    {
        presstigePopUP.SetActive(false);
    }
    public void prestigeCompletePopupClose()
    {
        prestigeCompletePopup.SetActive(false);
        // Reusing presstigePopUPClose means one press hides both popups: the completion popup
        // first, then the prestige popup.
        presstigePopUPClose();
    }



    /// <summary>
    /// Each restartNClick handler does the same three steps and differs only in N, which picks the
    /// key restartYesNClick. The popup is shared by all buttons, so this flag is how ResetYesClick
    /// later learns which button opened it.
    /// </summary>
    public void restart1Click()
    {
        // Opening the popup before the flag is written does no harm, because nothing happens until
        // Yes or No is pressed, and both of those read or clear the flags.
        restartGameYesNoPopUp.SetActive(true);
        // Value 1 means pending. ResetYesClick turns a handled flag into 2 after paying out, and
        // ResetNoClick turns every flag into 0. A key never written reads back as 0 from GetInt,
        // so buttons never pressed do not count as pending.
        PlayerPrefs.SetInt("restartYes1Click",1);
        // Every handler logs this same event name, so analytics records that a restart was started
        // but not which button started it.
        Analytics.CustomEvent("restart.earth");

    }
    public void restart2Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes2Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart3Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes3Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart4Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes4Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart5Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes5Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart6Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes6Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart7Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes7Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart8Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes8Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart9Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes9Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart10Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes10Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart11Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes11Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart12Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes12Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart13Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes13Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart14Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes14Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart15Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes15Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart16Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes16Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart17Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes17Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart18Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes18Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart19Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes19Click",1);
        Analytics.CustomEvent("restart.earth");

    }
    /// <summary>
    /// The handlers continue up to restart36Click, which matches the 1 to 36 range cleared by the
    /// loop in ResetNoClick.
    /// </summary>
    public void restart20Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes20Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart21Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes21Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart22Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes22Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart23Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes23Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart24Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes24Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart25Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes25Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart26Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes26Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart27Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes27Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart28Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes28Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart29Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes29Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart30Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes30Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart31Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes31Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart32Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes32Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart33Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes33Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart34Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes34Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    public void restart35Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes35Click", 1);
        Analytics.CustomEvent("restart.earth");

    }
    /// <summary>
    /// Last handler; its key, restartYes36Click, is the highest one that ResetNoClick resets to 0.
    /// </summary>
    public void restart36Click()
    {
        restartGameYesNoPopUp.SetActive(true);
        PlayerPrefs.SetInt("restartYes36Click", 1);
        Analytics.CustomEvent("restart.earth");

    }



    /// <summary>
    /// Runs on the Yes button of the shared popup. It checks ten flags in a fixed order: 1, 2, 5,
    /// 11, 17, 20, 23, 26, 32, 35. A flag set by any other handler has no branch here and stays at
    /// 1 until ResetNoClick clears it. If several flags are 1 at once, every matching branch runs
    /// in turn, so resetGame is called and a reward is added once per branch.
    /// </summary>
    public void ResetYesClick()
    {
        // The popup is hidden before any branch runs, so it closes even when no flag is pending;
        // in that case only the closing analytics event fires.
        restartGameYesNoPopUp.SetActive(false);

        #region restart 1 Implemented
        // Key 1 adds 60 to totalbongs and adds finalprestigebongvalue35 to gamescore. Every later
        // branch repeats these same steps with its own pair of values.
        if (PlayerPrefs.GetInt("restartYes1Click") == 1)
        {

            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart1Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
            // Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "60";
            // The coins label shows the stored value passed through Calculations. The next line
            // adds the same raw string to the score.
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));
            // Both strings are parsed as BigInteger, so the score can grow past the range of long.
            // If either stored value is not a whole number, Parse throws and the rest of the
            // method is skipped. In that case this flag stays at 1, although resetGame has already
            // run.
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            // The sum is stored back as a decimal string because PlayerPrefs has no big-integer
            // type. The reward is added to whatever gamescore holds after resetGame returns.
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                // A score of up to six characters is shown as it is; for example, 999999 appears
                // as "$ 999999".
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                // From seven characters on, the string goes through Calculations. For example,
                // adding 5 to 999999 gives "1000004", which has length 7, so this path is taken.
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // Setting 2 rather than 0 marks this payout as done. A second Yes press will not pay
            // this branch again unless restart1Click sets the flag back to 1.
            PlayerPrefs.SetInt("restartYes1Click", 2);
        }
        #endregion



        #region restart 2 Implemented
        // Key 2 adds 50 bongs and finalprestigebongvalue30. The steps, label handling and parse
        // failure case are the same as in the key 1 branch.
        if (PlayerPrefs.GetInt("restartYes2Click") == 1)
        {

                        // Reset Function and resets the Earth Accordingly
                        resetGame();
                        // Set PlayerPrefs to give reward
                        PlayerPrefs.SetInt("restart2Click", 1);
                        // Increase Total Bongs
                        PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
                        // Earning Bongs and Bong Coins
                        BongsEarnedLabel.text = "50";

                        BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));

                        bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));

                        PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
                        // Gamescore Earning Accordingly
                        if (PlayerPrefs.GetString("gamescore").Length <= 6)
                        {
                            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                        }
                        else
                        {
                            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                        }

            PlayerPrefs.SetInt("restartYes2Click", 2);
        }
        #endregion



        #region restart 5 Implemented
        // Key 5 adds 20 bongs and finalprestigebongvalue15, then marks restartYes5Click as done.
        if (PlayerPrefs.GetInt("restartYes5Click") == 1)
        {


            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart5Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
            // Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "20";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            PlayerPrefs.SetInt("restartYes5Click", 2);
        }
        #endregion

        #region restart 11 implemented
        // Key 11 adds 30 bongs and finalprestigebongvalue21.
        if (PlayerPrefs.GetInt("restartYes11Click") == 1)
        {

            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart11Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
            // Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "30";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            PlayerPrefs.SetInt("restartYes11Click", 2);
        }
        #endregion

        #region restart 17 Implemented
        // Key 17 adds 45 bongs and finalprestigebongvalue27.
        if (PlayerPrefs.GetInt("restartYes17Click") == 1)
        {

            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart17Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
            // As in every branch, the earned labels are overwritten rather than added to. When
            // several branches run on one press, the labels show only the last branch that ran,
            // while totalbongs and gamescore hold the sum of all of them.
            BongsEarnedLabel.text = "45";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            PlayerPrefs.SetInt("restartYes17Click", 2);
        }
        #endregion


        #region restart 20 Implemented
        // Key 20 adds 15 bongs and finalprestigebongvalue12.
        if (PlayerPrefs.GetInt("restartYes20Click") == 1)
        {

            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart20Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
            // Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "15";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            PlayerPrefs.SetInt("restartYes20Click", 2);
        }
        #endregion

        #region restart 23 Implemented
        // Key 23 adds 55 bongs and finalprestigebongvalue33.
        if (PlayerPrefs.GetInt("restartYes23Click") == 1)
        {


            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart23Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
            //Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "55";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }


            PlayerPrefs.SetInt("restartYes23Click", 2);
        }
        #endregion

        #region restart 26 Implemented
        // Key 26 adds 25 bongs and finalprestigebongvalue18.
        if (PlayerPrefs.GetInt("restartYes26Click") == 1)
        {


            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart26Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
            // Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "25";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            PlayerPrefs.SetInt("restartYes26Click", 2);
        }
        #endregion

        #region restart 32 Implemented
        // Key 32 adds 40 bongs and finalprestigebongvalue24.
        if (PlayerPrefs.GetInt("restartYes32Click") == 1)
        {
            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart32Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 40);
            // Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "40";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            PlayerPrefs.SetInt("restartYes32Click", 2);
        }
        #endregion



        #region restart 35 Implemented
        // Key 35 adds the smallest amount, 10 bongs, together with finalprestigebongvalue9. It is
        // checked last, so its labels win if it runs alongside other branches.
        if (PlayerPrefs.GetInt("restartYes35Click") == 1)
        {
            // Reset Function and resets the Earth Accordingly
            resetGame();
            // Set PlayerPrefs to give reward
            PlayerPrefs.SetInt("restart35Click", 1);
            // Increase Total Bongs
            PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
            // Earned Bongs and Bong Coins
            BongsEarnedLabel.text = "10";
            BongsCoinsEarnedLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));
            bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
            PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
            // Gamescore Earning Accordingly
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // After this point each of the ten handled flags that was 1 is now 2, and flags
            // without a branch keep their old value.
            PlayerPrefs.SetInt("restartYes35Click", 2);
        }
        #endregion
        // Logged on every Yes press, whether or not any branch ran, so it counts confirmations
        // rather than payouts.
        Analytics.CustomEvent("restart_yes.earth");


	}
    
    /// <summary>
    /// Runs on the No button. It hides the popup and sets every restartYesNClick key to 0, so no
    /// pending choice carries over to a later Yes press.
    /// </summary>
    public void ResetNoClick()
    {
        restartGameYesNoPopUp.SetActive(false);
                    #region Make Yes Restart Pref Number to Zero
                // i runs from 1 to 36 inclusive, one key per restartNClick handler. Keys already
                // at 2 from an earlier payout are also set to 0 here.
                for (int i = 1; i < 37; i++)
                {
                    // The key is built by string concatenation, so for i = 7 it is
                    // "restartYes7Click", the same key that restart7Click writes.
                    PlayerPrefs.SetInt("restartYes" + i + "Click", 0);
                }

		// Logged once per No press, after all 36 keys have been cleared.
		Analytics.CustomEvent("restart_no.earth");
			
		}
		#endregion

}
