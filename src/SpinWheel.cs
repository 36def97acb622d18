/*
 * Runs a prize wheel. spinButton draws one to three full turns and a target slot. SpinTheWheel
 * turns this object's z rotation along a randomly chosen curve to an exact end angle, then adds
 * the slot's prize to two BigInteger scores that are kept as decimal strings in PlayerPrefs. Both
 * the amounts paid and the label texts come from five level tiers. A tier is chosen by which
 * currentlevelN keys hold 1, checked from the highest levels down, so OnEnable's label table and
 * the payout table must agree. After any finished spin, waitforspinObject plays audio, waits, and
 * opens the GameManager's popup, and spinButton does nothing while a spin runs or that popup is
 * open.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System.Numerics;

/// <summary>
/// Needs a GameManager in the scene, at least nine spinLabels, one or more animation curves and a
/// non-empty prize list. The wheel graphic is this object's own transform, rotated about z.
/// </summary>
public class SpinWheel : MonoBehaviour
{
 
    /// <summary>
    /// Prize codes per slot, indexed by itemNumber. The payout recognises only 10, 20, 30 and so on
    /// up to 90; any other value pays nothing but still leads to the popup. Its Count sets both the
    /// slot angle and the range itemNumber is drawn from.
    /// </summary>
    public List<int> prize;
    /// <summary>
    /// Easing curves sampled with progress from 0 to 1. The sample scales the whole travel, so a
    /// curve that ends at 1 finishes exactly where the closing snap in SpinTheWheel puts the wheel
    /// anyway. One is picked at random for each spin.
    /// </summary>
    public List<AnimationCurve> animationCurves;
    /// <summary>
    /// True from the start of SpinTheWheel until the final angle is set. spinButton reads it so
    /// that a second coroutine cannot rotate the same transform at once.
    /// </summary>
    private bool spinning;
    /// <summary>
    /// Degrees between neighbouring slots. It is multiplied by itemNumber to get the rotation added
    /// on top of the whole turns.
    /// </summary>
    private float anglePerItem;
    /// <summary>
    /// Whole turns for the current spin, 1 to 3. It also scales the duration handed to
    /// SpinTheWheel.
    /// </summary>
    private int randomTime;
    /// <summary>
    /// Slot index drawn in spinButton and read again after the animation to pick the payout. It
    /// cannot be redrawn mid-spin, because spinning is already true by the time another press could
    /// reach the draw.
    /// </summary>
    private int itemNumber;
    /// <summary>
    /// Indexes 0 to 8 are all written in OnEnable, so fewer than nine entries throw there.
    /// </summary>
    public UILabel[] spinLabels;
    /// <summary>
    /// totalEarnedValue shows the amount of the last win. totalSpinsCount is rewritten every frame
    /// by Update.
    /// </summary>
    public UILabel totalEarnedValue,totalSpinsCount;
    /// <summary>
    /// Swapped when a spin starts, with active hidden and Deactive shown, and swapped back only
    /// after the popup opens.
    /// </summary>
    public GameObject active,Deactive;
    /// <summary>
    /// Looked up once in Start. Supplies the popup object, the score label, the audio source, the
    /// cheers clip and the Calculations call used by the payout.
    /// </summary>
    GameManager gm;
    /// <summary>
    /// Scratch results of the two additions in a payout; each is written to PlayerPrefs as a
    /// decimal string right after it is computed.
    /// </summary>
    BigInteger tempvalue;
    BigInteger tempvalue1;

    /// <summary>
    /// Runs once, before the first frame. spinButton depends on both gm and anglePerItem being set
    /// here.
    /// </summary>
    void Start()
    {
        // FindObjectOfType returns null when no active GameManager exists, and every later use of
        // gm would then throw.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        spinning = false;
        // Both operands are ints, so the quotient is truncated before it becomes a float: 9 slots
        // give 40, but 7 slots give 51 rather than 51.43. An empty prize list throws
        // DivideByZeroException here.
        anglePerItem = 360 / prize.Count;
    }

    /// <summary>
    /// Rewrites the nine labels each time the object is enabled, so reopening the wheel after a
    /// level change shows that tier's amounts. Each label stacks its characters one per line with
    /// \n. Tiers are tested from the highest levels down and the first match wins, so if several
    /// keys hold 1 the highest tier is shown. A missing key reads as 0.
    /// </summary>
    void OnEnable()
    {
        // Levels 38 to 47. SpinTheWheel repeats this exact key list when paying out, so the two
        // lists must stay equal or the labels and the payout would come from different tiers.
        if (PlayerPrefs.GetInt("currentlevel38") == 1 || PlayerPrefs.GetInt("currentlevel39") == 1 || PlayerPrefs.GetInt("currentlevel40") == 1
            || PlayerPrefs.GetInt("currentlevel41") == 1 || PlayerPrefs.GetInt("currentlevel42") == 1 || PlayerPrefs.GetInt("currentlevel43") == 1
            || PlayerPrefs.GetInt("currentlevel44") == 1 || PlayerPrefs.GetInt("currentlevel45") == 1 || PlayerPrefs.GetInt("currentlevel46") == 1
            || PlayerPrefs.GetInt("currentlevel47") == 1) 
        {
            // In every tier, spinLabels[0] carries the amount paid for code 10, [8] for code 20,
            // [7] for code 30, and so on down to [1] for code 90. Here that means 5B for code 10,
            // which pays 5000000000.
            spinLabels[0].text = "5\nB";
            spinLabels[1].text = "2\n0\nB";
            // 1KB is the code 80 slot, paid as 1000000000000, a thousand times the 1000000000 that
            // code 10 pays when it shows 1B in the 12 to 27 tier.
            spinLabels[2].text = "1\nK\nB";
            spinLabels[3].text = "5\nK\nB";
            spinLabels[4].text = "1\n5\n0\nB";
            // 10KB is this tier's largest slot, code 50, paid as 10000000000000.
            spinLabels[5].text = "1\n0\nK\nB";
            spinLabels[6].text = "5\n0\n0\nB";
            spinLabels[7].text = "5\n0\nB";
            spinLabels[8].text = "2\n5\n0\nB";
        }
        else if (PlayerPrefs.GetInt("currentlevel28") == 1 || PlayerPrefs.GetInt("currentlevel29") == 1 || PlayerPrefs.GetInt("currentlevel30") == 1
             || PlayerPrefs.GetInt("currentlevel31") == 1 || PlayerPrefs.GetInt("currentlevel32") == 1 || PlayerPrefs.GetInt("currentlevel33") == 1
             || PlayerPrefs.GetInt("currentlevel34") == 1 || PlayerPrefs.GetInt("currentlevel35") == 1 || PlayerPrefs.GetInt("currentlevel36") == 1
             || PlayerPrefs.GetInt("currentlevel37") == 1) 
        {
            // Levels 28 to 37. Every amount is one tenth of the 38 to 47 tier, so 500M for code 10
            // here stands against 5B there.
            spinLabels[0].text = "5\n0\n0\nM";
            spinLabels[1].text = "2\nB";
            spinLabels[2].text = "1\n0\n0\nB";
            spinLabels[3].text = "5\n0\n0\nB";
            spinLabels[4].text = "1\n5\nB";
            // 1KB again marks code 50, which pays 1000000000000 in this tier.
            spinLabels[5].text = "1\nK\nB";
            spinLabels[6].text = "5\n0\nB";
            spinLabels[7].text = "5\nB";
            spinLabels[8].text = "2\n5\nB";
        }
        else if (PlayerPrefs.GetInt("currentlevel12") == 1 || PlayerPrefs.GetInt("currentlevel13") == 1 || PlayerPrefs.GetInt("currentlevel14") == 1
             || PlayerPrefs.GetInt("currentlevel15") == 1 || PlayerPrefs.GetInt("currentlevel16") == 1 || PlayerPrefs.GetInt("currentlevel17") == 1
             || PlayerPrefs.GetInt("currentlevel18") == 1 || PlayerPrefs.GetInt("currentlevel19") == 1 || PlayerPrefs.GetInt("currentlevel20") == 1
             || PlayerPrefs.GetInt("currentlevel21") == 1 || PlayerPrefs.GetInt("currentlevel22") == 1 || PlayerPrefs.GetInt("currentlevel23") == 1
             || PlayerPrefs.GetInt("currentlevel24") == 1 || PlayerPrefs.GetInt("currentlevel25") == 1 || PlayerPrefs.GetInt("currentlevel26") == 1
             || PlayerPrefs.GetInt("currentlevel27") == 1) 
        {
            // Levels 12 to 27. Every amount is a thousandth of the 28 to 37 tier: 500K for code
            // 10, and 1B in [5] for code 50, the largest slot.
            spinLabels[0].text = "5\n0\n0\nK";
            spinLabels[1].text = "2\nM";
            spinLabels[2].text = "1\n0\n0\nM";
            spinLabels[3].text = "5\n0\n0\nM";
            spinLabels[4].text = "1\n5\nM";
            spinLabels[5].text = "1\nB";
            spinLabels[6].text = "5\n0\nM";
            spinLabels[7].text = "5\nM";
            spinLabels[8].text = "2\n5\nM";
        }
        else if (PlayerPrefs.GetInt("currentlevel6") == 1 || PlayerPrefs.GetInt("currentlevel7") == 1 || PlayerPrefs.GetInt("currentlevel8") == 1
             || PlayerPrefs.GetInt("currentlevel9") == 1 || PlayerPrefs.GetInt("currentlevel10") == 1 || PlayerPrefs.GetInt("currentlevel11") == 1) 
        {
            // Levels 6 to 11. A decimal point gets its own line, so 1.5M spans four lines; it
            // pairs with code 60, which pays 1500000, as 2.5M in [8] pairs with code 20, which
            // pays 2500000.
            spinLabels[0].text = "5\n0\nK";
            spinLabels[1].text = "2\n0\n0\nK";
            spinLabels[2].text = "1\n0\nM";
            spinLabels[3].text = "5\n0\nM";
            spinLabels[4].text = "1\n.\n5\nM";
            spinLabels[5].text = "1\n0\n0\nM";
            spinLabels[6].text = "5\nM";
            spinLabels[7].text = "5\n0\n0\nK";
            spinLabels[8].text = "2\n.\n5\nM";
        }
        else 
        {
            // Reached when none of the keys for levels 6 to 47 holds 1, including when none are
            // set at all. [0] shows a bare 500 with no suffix, the amount code 10 pays in this
            // tier.
            spinLabels[0].text = "5\n0\n0";
            spinLabels[1].text = "2\nK";
            spinLabels[2].text = "1\n0\n0\nK";
            spinLabels[3].text = "5\n0\n0\nK";
            spinLabels[4].text = "1\n5\nK";
            spinLabels[5].text = "1\nM";
            spinLabels[6].text = "5\n0\nK";
            spinLabels[7].text = "5\nK";
            spinLabels[8].text = "2\n5\nK";
        }
    }

    /// <summary>
    /// Entry point for the spin control. Worked case with 9 slots: randomTime 3 and itemNumber 5
    /// give maxAngle 1080 + 200 = 1280 and a duration value of 15, which runs for 7.5 seconds. When
    /// the popup is open this does nothing, so the popup has to be closed before the next spin.
    /// </summary>
    public void spinButton()
    {
        // StartCoroutine runs SpinTheWheel as far as its first yield before returning, and
        // spinning is set before that yield, so a second press in the same frame is already
        // refused.
        if (!spinning && !gm.spinObjectPopup.activeSelf)
        {
            //in case to spin wheel randomtime means it'll spin wheel as many as ramdomTime generates
            // for example : 2 -> it'll spin 2 times
            randomTime = UnityEngine.Random.Range(1, 4);

            // the item number we want wheel to stop between range of 0 ~ prize.Count -1
            itemNumber = UnityEngine.Random.Range(0, prize.Count);

            // max angle of spin
            float maxAngle = 360 * randomTime + (itemNumber * anglePerItem);

            // start spin
            StartCoroutine(SpinTheWheel(5 * randomTime, maxAngle));

            // Restored by waitforspinObject once the popup appears. A spin whose code matches no
            // payout still restores them, because every tier ends by starting that coroutine.
            active.SetActive(false);
            Deactive.SetActive(true);
        }
    }

    /// <summary>
    /// Rebuilds the spin count text every frame from the totalspins key. Nothing in this class
    /// writes that key, so the label only reflects changes made to it from other code.
    /// </summary>
    void Update() 
    {
        // GetInt yields 0 when the key is absent, so the label then ends in 0.
        totalSpinsCount.text = "スピン X " + (PlayerPrefs.GetInt("totalspins")).ToString();
    }

    /// <summary>
    /// time is the value before the double-speed step in the loop, and maxAngle is the absolute
    /// travel before the current angle is added. Sets spinning for the whole animation and pays
    /// out once at the end.
    /// </summary>
    IEnumerator SpinTheWheel(float time, float maxAngle)
    {
        // Stays true for the whole animation and is cleared only after the exact end angle is
        // written.
        spinning = true;

        // Counts up in doubled scaled time, so the loop ends after time / 2 seconds: 2.5, 5 or 7.5
        // seconds for randomTime 1, 2 or 3 at a timeScale of 1.
        float timer = 0.0f;

        //we call when the wheel is stopped for example transform.eulerAngles.z is 40 in stop mode then next time we spin wheel the transform.eulerAngles.z will be 40
        // so we have to add that angle to our new maxAngle like @maxAngle += startAngle;
        float startAngle = transform.eulerAngles.z;
        // eulerAngles.z comes back in the 0 to 360 range, and the wheel is driven with negative
        // angles. Adding the start here and taking it off again in the loop makes the wheel always
        // end at -(360 * randomTime + itemNumber * anglePerItem), whatever angle it started from.
        // Example: randomTime 2, itemNumber 3, step 40 gives maxAngle 840. A start of 40 leaves
        // 880 to travel, and the wheel ends at -840, which reads back as 240.
        maxAngle += startAngle;

        // getting random animation from inspector to be more wuality
        int animationCurveNumber = UnityEngine.Random.Range(0, animationCurves.Count);
        
        // Progress timer / time runs from 0 toward 1, but the last frame drawn inside the loop is
        // always below 1; the snap after the loop supplies the exact end.
        while (timer < time)
        {
            //to calculate angle
            float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);
            // Subtracting turns the wheel toward lower z. With startAngle 40, a maxAngle of 880
            // and a curve value of 0.5, z becomes 40 - 440 = -400.
            transform.eulerAngles = new Vector3(0.0f, 0.0f, startAngle - angle);
            // Time.deltaTime follows Time.timeScale, so a timeScale of 0 stalls the spin and keeps
            // spinning true.
            timer += Time.deltaTime * 2;

            // Yielding 0 resumes on the next frame, so the angle is updated once per frame.
            yield return 0;
        }

        // Writes the end angle whatever the curve's final value or the frame timing was. With the
        // numbers above, 40 - 880 gives -840.
        transform.eulerAngles = new Vector3(0.0f, 0.0f, -maxAngle + startAngle);
        spinning = false;

        // Payout for levels 38 to 47, read again from PlayerPrefs at this point rather than
        // carried over from OnEnable. Each branch compares prize[itemNumber] with one code, adds
        // that code's amount to both gamescore and FBIscore, redraws the score label and shows the
        // amount won.
        if (PlayerPrefs.GetInt("currentlevel38") == 1 || PlayerPrefs.GetInt("currentlevel39") == 1 || PlayerPrefs.GetInt("currentlevel40") == 1
            || PlayerPrefs.GetInt("currentlevel41") == 1 || PlayerPrefs.GetInt("currentlevel42") == 1 || PlayerPrefs.GetInt("currentlevel43") == 1
            || PlayerPrefs.GetInt("currentlevel44") == 1 || PlayerPrefs.GetInt("currentlevel45") == 1 || PlayerPrefs.GetInt("currentlevel46") == 1
            || PlayerPrefs.GetInt("currentlevel47") == 1) 
        {
            // Code 10 pays 5000000000 here. Across all five tiers the codes keep fixed ratios to
            // code 10: 20 pays 50 times, 30 pays 10 times, 40 pays 100, 50 pays 2000, 60 pays 30,
            // 70 pays 1000, 80 pays 200 and 90 pays 4 times.
            if (prize[itemNumber] == 10)
            {
                // Scores are kept as decimal strings because PlayerPrefs stores only int, float
                // and string, and amounts as large as 10000000000000 exceed int. Both keys must
                // already hold integer text; BigInteger.Parse throws on anything else, which stops
                // this coroutine before the popup.
                tempvalue = BigInteger.Parse("5000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                // FBIscore gets the same amount, parsed from its own stored string, so both totals
                // rise together but keep any difference they already had.
                tempvalue1 = BigInteger.Parse("5000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                // Six characters is the cut-off. A stored 999999 shows as $ 999999, while 1000499,
                // seven characters, goes through gm.Calculations instead. In this tier every prize
                // alone has ten or more digits, so a score that is not negative always takes the
                // second path after a win.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    // The text is read back from PlayerPrefs rather than taken from tempvalue, so
                    // the label shows exactly what was stored.
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Uses the same suffix style as spinLabels[0] in this tier.
                totalEarnedValue.text = "稼いだ金額 5B";
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 pays 250000000000, the 250B written to spinLabels[8].
                tempvalue = BigInteger.Parse("250000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("250000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 250B";
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 pays 50000000000, the 50B on spinLabels[7].
                tempvalue = BigInteger.Parse("50000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("50000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 50B";
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 pays 500000000000, the 500B on spinLabels[6].
                tempvalue = BigInteger.Parse("500000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 500B";
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 is this tier's top prize, 10000000000000, shown as 10KB on
                // spinLabels[5].
                tempvalue = BigInteger.Parse("10000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("10000000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 10KB";
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 pays 150000000000, the 150B on spinLabels[4].
                tempvalue = BigInteger.Parse("150000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("150000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 150B";
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 pays 5000000000000, shown as 5KB on spinLabels[3].
                tempvalue = BigInteger.Parse("5000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("5000000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 5KB";
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 pays 1000000000000, shown as 1KB on spinLabels[2].
                tempvalue = BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 1KB";
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 pays 20000000000, the 20B on spinLabels[1].
                tempvalue = BigInteger.Parse("20000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("20000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 20B";
            }
            // StartCoroutine runs waitforspinObject at once up to its first yield, so the Stop
            // comes first, or it would cut off the cheer that Play and PlayOneShot start.
            gm.audio.Stop();
            // Reached whether or not a code matched. An unmatched code leaves both scores and
            // totalEarnedValue as they were, but the cheer and the popup still follow.
            StartCoroutine(waitforspinObject(1));
        }
        else if (PlayerPrefs.GetInt("currentlevel28") == 1 || PlayerPrefs.GetInt("currentlevel29") == 1 || PlayerPrefs.GetInt("currentlevel30") == 1
            || PlayerPrefs.GetInt("currentlevel31") == 1 || PlayerPrefs.GetInt("currentlevel32") == 1 || PlayerPrefs.GetInt("currentlevel33") == 1
            || PlayerPrefs.GetInt("currentlevel34") == 1 || PlayerPrefs.GetInt("currentlevel35") == 1 || PlayerPrefs.GetInt("currentlevel36") == 1
            || PlayerPrefs.GetInt("currentlevel37") == 1)
        {
            // Levels 28 to 37. Each amount is exactly one tenth of the same code's amount in the
            // 38 to 47 tier; code 10, for example, pays 500000000 here against 5000000000 there.
            if (prize[itemNumber] == 10)
            {
                tempvalue = BigInteger.Parse("500000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                // Every prize in this tier has at least nine digits, so after a win a score that
                // is not negative is always longer than six characters and goes through
                // gm.Calculations.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Matches the 500M shown on spinLabels[0] for this tier.
                totalEarnedValue.text = "稼いだ金額 500M";
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 pays 25000000000, the 25B on spinLabels[8].
                tempvalue = BigInteger.Parse("25000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("25000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 25B";
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 pays 5000000000, the 5B on spinLabels[7].
                tempvalue = BigInteger.Parse("5000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("5000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 5B";
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 pays 50000000000, the 50B on spinLabels[6].
                tempvalue = BigInteger.Parse("50000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("50000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 50B";
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 pays 1000000000000, the 1KB slot, which is 2000 times the 500000000 of
                // code 10.
                tempvalue = BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 1KB";
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 pays 15000000000, thirty times code 10.
                tempvalue = BigInteger.Parse("15000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("15000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 15B";
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 pays 500000000000, a thousand times code 10.
                tempvalue = BigInteger.Parse("500000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 500B";
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 pays 100000000000, two hundred times code 10.
                tempvalue = BigInteger.Parse("100000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("100000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 100B";
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 pays 2000000000, four times code 10.
                tempvalue = BigInteger.Parse("2000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("2000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 2B";
            }
            gm.audio.Stop();
            // As in every tier, the popup coroutine starts even when no code matched.
            StartCoroutine(waitforspinObject(1));
        }
        else if (PlayerPrefs.GetInt("currentlevel12") == 1 || PlayerPrefs.GetInt("currentlevel13") == 1 || PlayerPrefs.GetInt("currentlevel14") == 1
            || PlayerPrefs.GetInt("currentlevel15") == 1 || PlayerPrefs.GetInt("currentlevel16") == 1 || PlayerPrefs.GetInt("currentlevel17") == 1
            || PlayerPrefs.GetInt("currentlevel18") == 1 || PlayerPrefs.GetInt("currentlevel19") == 1 || PlayerPrefs.GetInt("currentlevel20") == 1
            || PlayerPrefs.GetInt("currentlevel21") == 1 || PlayerPrefs.GetInt("currentlevel22") == 1 || PlayerPrefs.GetInt("currentlevel23") == 1
            || PlayerPrefs.GetInt("currentlevel24") == 1 || PlayerPrefs.GetInt("currentlevel25") == 1 || PlayerPrefs.GetInt("currentlevel26") == 1
            || PlayerPrefs.GetInt("currentlevel27") == 1)
        {
            // Levels 12 to 27. Amounts are a thousandth of the 28 to 37 tier, so code 10 pays
            // 500000 here against 500000000 there.
            if (prize[itemNumber] == 10)
            {
                // 500000 has six digits, so a score of 0 plus this prize is stored as 500000 and
                // shown raw. Any larger score reaches seven characters and goes through
                // gm.Calculations.
                tempvalue = BigInteger.Parse("500000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Matches the 500K on spinLabels[0].
                totalEarnedValue.text = "稼いだ金額 500K";
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 pays 25000000, fifty times code 10, the 25M on spinLabels[8].
                tempvalue = BigInteger.Parse("25000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("25000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 25M";
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 pays 5000000, ten times code 10.
                tempvalue = BigInteger.Parse("5000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("5000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 5M";
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 pays 50000000, a hundred times code 10.
                tempvalue = BigInteger.Parse("50000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("50000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 50M";
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 pays 1000000000, shown as 1B, the top slot of this tier.
                tempvalue = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 1B";
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 pays 15000000, thirty times code 10.
                tempvalue = BigInteger.Parse("15000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("15000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 15M";
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 pays 500000000, the 500M on spinLabels[3].
                tempvalue = BigInteger.Parse("500000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 500M";
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 pays 100000000, two hundred times code 10.
                tempvalue = BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 100M";
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 pays 2000000, the 2M on spinLabels[1].
                tempvalue = BigInteger.Parse("2000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("2000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 2M";
            }
            gm.audio.Stop();
            StartCoroutine(waitforspinObject(1));
        }
        else if (PlayerPrefs.GetInt("currentlevel6") == 1 || PlayerPrefs.GetInt("currentlevel7") == 1 || PlayerPrefs.GetInt("currentlevel8") == 1
            || PlayerPrefs.GetInt("currentlevel9") == 1 || PlayerPrefs.GetInt("currentlevel10") == 1 || PlayerPrefs.GetInt("currentlevel11") == 1)
        {
            // Levels 6 to 11. Every amount is one tenth of the 12 to 27 tier, so code 10 pays
            // 50000 here against 500000 there.
            if (prize[itemNumber] == 10)
            {
                // Five digits, so from a score of 0 the stored 50000 still prints raw on the score
                // label.
                tempvalue = BigInteger.Parse("50000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("50000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 50K";
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 pays 2500000, shown with a decimal point as 2.5M to match spinLabels[8].
                tempvalue = BigInteger.Parse("2500000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("2500000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 2.5M";
                
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 pays 500000, the 500K on spinLabels[7].
                tempvalue = BigInteger.Parse("500000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 500K";
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 pays 5000000, the 5M on spinLabels[6].
                tempvalue = BigInteger.Parse("5000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("5000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 5M";
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 pays 100000000, this tier's top slot, 100M on spinLabels[5].
                tempvalue = BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("100000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 100M";
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 pays 1500000, shown as 1.5M.
                tempvalue = BigInteger.Parse("1500000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("1500000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 1.5M";
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 pays 50000000, the 50M on spinLabels[3].
                tempvalue = BigInteger.Parse("50000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("50000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 50M";
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 pays 10000000, the 10M on spinLabels[2].
                tempvalue = BigInteger.Parse("10000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("10000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 10M";
            }
            else if (prize[itemNumber] == 90)
            {
                // Code 90 pays 200000, the 200K on spinLabels[1].
                tempvalue = BigInteger.Parse("200000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("200000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 200K";
            }
            gm.audio.Stop();
            StartCoroutine(waitforspinObject(1));
        }
        else
        {
            // Fallback tier, used when no key for levels 6 to 47 holds 1. Amounts are a hundredth
            // of the 6 to 11 tier, so code 10 pays 500 here against 50000 there. Only this tier's
            // prizes are small enough that a score can stay at six characters or fewer across
            // several wins.
            if (prize[itemNumber] == 10)
            {
                // Example: a gamescore of 1200 plus 500 stores 1700 and shows $ 1700, and FBIscore
                // rises by the same 500.
                tempvalue = BigInteger.Parse("500") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // Has no suffix, like spinLabels[0] in this tier.
                totalEarnedValue.text = "稼いだ金額 500";
            }
            else if (prize[itemNumber] == 20)
            {
                // Code 20 pays 25000, the 25K on spinLabels[8].
                tempvalue = BigInteger.Parse("25000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("25000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 25K";
            }
            else if (prize[itemNumber] == 30)
            {
                // Code 30 pays 5000, the 5K on spinLabels[7].
                tempvalue = BigInteger.Parse("5000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("5000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 5K";
            }
            else if (prize[itemNumber] == 40)
            {
                // Code 40 pays 50000, the 50K on spinLabels[6].
                tempvalue = BigInteger.Parse("50000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("50000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 50K";
            }
            else if (prize[itemNumber] == 50)
            {
                // Code 50 pays 1000000, which has seven digits, so any score that is not negative
                // goes through gm.Calculations after this win.
                tempvalue = BigInteger.Parse("1000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("1000000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 1M";
            }
            else if (prize[itemNumber] == 60)
            {
                // Code 60 pays 15000, the 15K on spinLabels[4].
                tempvalue = BigInteger.Parse("15000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("15000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 15K";
            }
            else if (prize[itemNumber] == 70)
            {
                // Code 70 pays 500000, the 500K on spinLabels[3].
                tempvalue = BigInteger.Parse("500000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("500000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 500K";
            }
            else if (prize[itemNumber] == 80)
            {
                // Code 80 pays 100000, the 100K on spinLabels[2].
                tempvalue = BigInteger.Parse("100000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("100000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 100K";
            }
            else if (prize[itemNumber] == 90)
            {  
                // Code 90 pays 2000, the 2K on spinLabels[1].
                tempvalue = BigInteger.Parse("2000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = BigInteger.Parse("2000") + BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                }
                else
                {
                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 2K";
            }
            
            gm.audio.Stop();
            
            // The same closing step as every other tier: the cheer, a one-second wait, then the
            // popup.
            StartCoroutine(waitforspinObject(1));
        }
    }

    /// <summary>
    /// Closes a spin. It starts gm.audio together with a one-shot of gm.cheers, waits for the given
    /// number of seconds in scaled time, then opens the popup that blocks spinButton and swaps the
    /// two button objects back. Every call in this class passes 1.
    /// </summary>
    IEnumerator waitforspinObject(float wait)
    {
        // Play starts the source's own clip again after the Stop made just before this coroutine
        // began. PlayOneShot layers the cheers clip on the same source without replacing that
        // clip.
        gm.audio.Play();
        gm.audio.PlayOneShot(gm.cheers);
        // WaitForSeconds follows Time.timeScale, so with a timeScale of 0 the popup never opens.
        yield return new WaitForSeconds(wait);
        // From here until the popup is closed elsewhere, spinButton refuses to start a spin.
        gm.spinObjectPopup.SetActive(true);
        // Undoes the swap made in spinButton, showing active again and hiding Deactive.
        active.SetActive(true);
        Deactive.SetActive(false);
    }
}
