/*
 * Adds to a stored earnings total, which is capped at a stored capacity, while the game runs, and
 * credits time spent away when it returns. All values live in PlayerPrefs as decimal strings that
 * are parsed to BigInteger. Update starts the one-second StartCounter chain. Each time
 * counterValue reaches 3600, the chain adds totalhrs/60 plus optional percentage bonuses. It then
 * clamps the total at capacity and sizes gm.farmindicator. GoToMinimize saves the pause time, and
 * GoToMaximize reads it back and adds totalhrs/60 for each whole minute away.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Numerics;

public class CountDownTimer : MonoBehaviour
{
    /// <summary>
    /// Seconds ticked by StartCounter since the last credit. It is reset to 0 after each credit.
    /// </summary>
    public int counterValue=0;
    private DateTime currentDate;
    private DateTime oldDate;
    private int totaltimeDivide;
    public bool activatetimer;

    /// <summary>
    /// Scratch values shared by StartCounter and GoToMaximize: the per-step increment, the new
    /// total, and the two percentage bonuses with their products before division.
    /// </summary>
    BigInteger tempcapacityperhrs;
    BigInteger tempcapacityperhrs1;
    BigInteger tempmynumber2 ;
    BigInteger tempmynumber3 ;
    BigInteger tempmynumber4 ;
    BigInteger tempmynumber5;

    GameManager gm;

    public bool newGamePopupNoValue = false;

    /// <summary>
    /// Starts true, so the first focus event after launch also runs GoToMaximize. After that, only
    /// a pause sets it, so repeated focus gains without a pause do not credit the same absence
    /// twice.
    /// </summary>
    private bool wasPaused = true;

    // Use this for initialization
    void Start()
    {      activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));


        // If the loaded earnings already meet capacity, the GameManager farm click runs at once.
        if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
        {
            gm.FarmClick();
        }
    }

    // Update is called once per frame
    void Update()
    {
        if (activatetimer)
        {
            // Stopping by name first ends any running StartCounter chain, so re-arming
            // activatetimer never leaves two chains ticking.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;
        }
    }


    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            wasPaused = true;
            GoToMinimize();
        }
    }

    void OnApplicationFocus(bool isGameFocus)
    {
        if (isGameFocus && wasPaused)
        {
            wasPaused = false;
            GoToMaximize();
        }
    }


    /// <summary>
    /// Waits one second, counts, maybe credits, then starts a fresh copy of itself. The loop
    /// continues on its own until it is stopped by name.
    /// </summary>
    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);

        counterValue++;

        // Credits only when capacity and totalhrs are both positive. The chain still re-queues at
        // the end either way.
        if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
        {




                // Every 3600 ticks the total gains totalhrs/60 plus the bonuses. For example,
                // totalhrs 600, earnedvalue 1000, bonus percent 20 and no operation bonus give
                // 1000 + 10 + 200 + 0 = 1210.
                if (counterValue >= 3600)
                {
                    if (PlayerPrefs.GetInt("bongBarValue2") > 0)
                    {
                        tempmynumber2 = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) * BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue2").ToString()));
                        // Integer division truncates the percentage of the current total, for
                        // example 1005*20/100 = 201.
                        tempmynumber3 = (BigInteger.Divide(tempmynumber2, BigInteger.Parse("100")));

                    }
                    if (PlayerPrefs.GetInt("operationCapacityplusfifty") == 1 || PlayerPrefs.GetInt("operationCapacityplusthirty") == 1
                           || PlayerPrefs.GetInt("operationCapacityplusfifteen") == 1 || PlayerPrefs.GetInt("operationCapacityplusfive") == 1)
                    {
                        tempmynumber4 = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) * BigInteger.Parse(PlayerPrefs.GetInt("operationCapacityvalue").ToString()));
                        tempmynumber5 = (BigInteger.Divide(tempmynumber4, BigInteger.Parse("100")));

                    }
                    else
                    {
                        tempmynumber5 = 0;
                    }


                    tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));

                    tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + tempcapacityperhrs + tempmynumber3 + tempmynumber5;

                    PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                    // Indicator width runs from 0 to 125 in proportion to earned/capacity. For
                    // example, 500*125/1000 = 62 after truncation.
                    BigInteger mynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")), BigInteger.Parse("125"));
                    BigInteger temp = (BigInteger.Divide(mynumber, BigInteger.Parse(PlayerPrefs.GetString("totalcapacity"))));

                    gm.farmindicator.transform.localScale = new Vector3(int.Parse(temp.ToString()), 1, 1);
                    counterValue = 0;
                }

            
            
                // Checked on every tick, not just after a credit. Once the total reaches capacity,
                // it is clamped to exactly capacity, the indicator is drawn full and the
                // notification is shown.
                if (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) >= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")))
                {
                    gm.farmindicator.transform.localScale = new Vector3(125, 1, 1);
                    PlayerPrefs.SetString("earnedvalue", PlayerPrefs.GetString("totalcapacity"));

                    gm.farmNotification.SetActive(true);

                }
                else
                {
                        
                    gm.farmNotification.SetActive(false);
                }
            


        }
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        // ToBinary keeps the DateTime together with its kind, so FromBinary in GoToMaximize
        // restores the same instant.
        PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        // Nothing is credited until timeronlyonce is at least 1, or while newGamePopupNoValue is
        // true. In both cases the saved timestamp is also left unchanged.
        if (PlayerPrefs.GetInt("timeronlyonce") >= 1 )
        {
            if (newGamePopupNoValue == false)
            {
                currentDate = DateTime.Now;
                // Expects sysString to hold a value written by GoToMinimize. Convert.ToInt64
                // throws if it does not parse as a long.
                long temp = Convert.ToInt64(PlayerPrefs.GetString("sysString"));
                oldDate = DateTime.FromBinary(temp);
                totaltimeDivide = (int)(currentDate - oldDate).TotalSeconds;

                if (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) > BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) > BigInteger.Parse("0"))
                {
                    tempcapacityperhrs = BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("totalhrs")), BigInteger.Parse("60"));

                    // Only whole minutes count, and a gap of 60 seconds or less adds nothing. For
                    // example, 185 s away with totalhrs 600 adds (600/60)*(185/60) = 10*3 = 30.
                    if (totaltimeDivide > 60)
                    {
                        tempcapacityperhrs1 = BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + (tempcapacityperhrs * (totaltimeDivide / 60));
                        PlayerPrefs.SetString("earnedvalue", tempcapacityperhrs1.ToString());
                    }

                    totaltimeDivide = 0;

                }

                // Resetting the timestamp to now stops a later focus event from crediting the same
                // absence again.
                PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
            }
        }

    }
}
