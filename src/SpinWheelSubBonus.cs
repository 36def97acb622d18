/*
 * Runs a bonus prize wheel whose payouts scale with a territory total kept in PlayerPrefs. When
 * enabled, it picks one of four tiers from that total and writes that tier's nine amounts onto the
 * wheel labels. A spin picks a random slot and a random turn count, and a coroutine eases the z
 * rotation onto that slot along a randomly chosen curve. Once the wheel settles, the tier and the
 * slot's prize code fix an amount that is added to two stored score strings, and the score labels
 * are refreshed. Then the cheer sound plays and, one second later, the GameManager's popup opens
 * and the button objects swap back.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Needs a GameManager in the scene, at least nine entries in spinLabels, a non-empty prize list
/// and a non-empty animationCurves list, because each is indexed or dereferenced directly. The
/// wheel graphic is this object's own transform.
/// </summary>
public class SpinWheelSubBonus : MonoBehaviour
{
    /// <summary>
    /// Prize codes, one per wheel slot. The index drawn in spinButton selects an entry here, and
    /// only the values 10 through 90 in steps of ten lead to a payout in SpinTheWheel. Its Count
    /// also fixes the slot width, so nine entries give 40 degrees per slot.
    /// </summary>
    public List<int> prize;
    /// <summary>
    /// Easing curves for the spin. One is chosen at random per spin and sampled over progress 0 to
    /// 1, and its value multiplies the total travel. A curve that is 0 at progress 0 starts from
    /// the current pose without a jump. The end pose is set exactly after the loop, whatever the
    /// curve gives near 1.
    /// </summary>
    public List<AnimationCurve> animationCurves;

    /// <summary>
    /// True from the first step of SpinTheWheel until the rotation is snapped to its target.
    /// spinButton will not start another spin while it is set.
    /// </summary>
    private bool spinning;
    /// <summary>
    /// Degrees per slot, computed in Start as 360 / prize.Count. The division is done on integers
    /// before the float store, so 9 slots give 40 but 7 slots give 51, not 51.43. An empty prize
    /// list throws DivideByZeroException at that point.
    /// </summary>
    private float anglePerItem;
    /// <summary>
    /// Extra full turns for the current spin, from 1 to 3. It also sets the coroutine length to 5
    /// times this value.
    /// </summary>
    private int randomTime;
    /// <summary>
    /// Index of the winning slot. spinButton writes it before the coroutine starts, and
    /// SpinTheWheel reads it again once the rotation ends to look up prize.
    /// </summary>
    private int itemNumber;

    /// <summary>
    /// Wheel text labels, indexed 0 to 8 by OnEnable. For each tier, the amounts written here are
    /// the same nine amounts SpinTheWheel pays for codes 10 to 90 in that tier, but in a different
    /// order. This code does not pair a label index with a prize code.
    /// </summary>
    public UILabel[] spinLabels = null;

    /// <summary>
    /// Shows the amount won by the last spin in K/M/B shorthand. The matching payout branch sets
    /// it.
    /// </summary>
    public UILabel totalEarnedValue = null;

    /// <summary>
    /// Rewritten every frame from the 'totalspinsbonus' PlayerPrefs integer.
    /// </summary>
    public UILabel totalSpinsCount = null;

    /// <summary>
    /// Shown while the wheel is idle. spinButton hides it, and waitforspinObject shows it again
    /// after its delay.
    /// </summary>
    public GameObject active;

    /// <summary>
    /// Counterpart of active: shown from the start of a spin through the following delay, then
    /// hidden again by waitforspinObject.
    /// </summary>
    public GameObject Deactive;

    /// <summary>
    /// GameManager found in Start. It supplies the popup checked by spinButton, the game score
    /// label, the Calculations call, the audio source and the cheer clip.
    /// </summary>
    private GameManager gm;

    /// <summary>
    /// Scratch values for the new 'gamescore' and 'FBIscore' totals. Each payout branch overwrites
    /// both before saving, so nothing carries over between spins.
    /// </summary>
    System.Numerics.BigInteger tempvalue;
    System.Numerics.BigInteger tempvalue1;

	// Use this for initialization
	void Start ()
    {
          // FindObjectOfType returns the first active GameManager, or null if there is none. In
          // that case the popup check in spinButton throws a NullReferenceException on the first
          // call.
          gm = (GameManager)FindObjectOfType(typeof(GameManager));
        // Unity calls Start after the first OnEnable. That order is fine here, because OnEnable
        // uses neither gm nor the slot angle computed below, and both are ready before any spin.
        spinning = false;

        //The angle each item specifies
        anglePerItem = 360 /prize.Count;
    }

  
    /// <summary>
    /// Runs every time the object becomes active, so the labels reflect the territory total at that
    /// moment. A later change to the total does not reach the labels until the object is disabled
    /// and enabled again, although SpinTheWheel reads the total afresh for its payout.
    /// </summary>
    void OnEnable()
    {
        // 'totalterritoryLabel' is parsed as a BigInteger, and Parse throws FormatException if the
        // stored string is not an integer. The tiers are half-open ranges: [100, 10,000), [10,000,
        // 100,000), [100,000, 1,000,000,000) and from 1,000,000,000 up to the large bound in the
        // last check. A total below 100, or at or above that bound, matches no tier, and the
        // labels keep their previous text.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("100") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("10000"))
        {
            // Each character sits on its own line so the amount reads top to bottom along its
            // slot; for example, "5\n0\n0" shows 500. The first tier's nine amounts are 500, 2K,
            // 5K, 15K, 25K, 50K, 100K, 500K and 1M.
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
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("10000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("100000"))
        {
            // Second tier: every amount is ten times the first tier's, so the 500 label becomes 5K
            // and the 1M label becomes 10M.
            spinLabels[0].text = "5\nK";

            spinLabels[1].text = "2\n0\nK";

            spinLabels[2].text = "1\nM";

            spinLabels[3].text = "5\nM";

            spinLabels[4].text = "1\n5\n0\nK";

            spinLabels[5].text = "1\n0\nM";

            spinLabels[6].text = "5\n0\n0\nK";

            spinLabels[7].text = "5\n0\nK";

            spinLabels[8].text = "2\n5\n0\nK";




           
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("100000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("1000000000"))
        {
            // Third tier, again ten times the tier below. Decimal amounts such as 1.5M and 2.5M
            // put the dot on its own line as well.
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
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("1000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("1000000000000000000000000"))
        {
            // Fourth tier, ten times the third and topping out at 1B. This is the last range
            // checked, so totals at or above its upper bound fall through all four tests.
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
    
    }



    /// <summary>
    /// Public entry point for a spin. It does nothing while a spin is running or while the
    /// GameManager's bonus popup is open. Nothing in this class closes that popup.
    /// </summary>
    public void spinButton()
    {
        if (!spinning && !gm.spinObjectBonusPopup.activeSelf)
        {
            // Integer Random.Range excludes its upper bound, so this yields 1, 2 or 3 extra turns.
            randomTime = UnityEngine.Random.Range(1, 4);


            // The winning slot, from 0 to prize.Count - 1, is chosen before the wheel moves. The
            // motion is then steered to land on it; the result is not read from where the wheel
            // stops.
            itemNumber = UnityEngine.Random.Range(0, prize.Count);

            // Absolute target angle: full turns plus the slot offset. With randomTime 2,
            // itemNumber 3 and 40 degrees per slot, this is 720 + 120 = 840 degrees.
            float maxAngle = 360 * randomTime + (itemNumber * anglePerItem);

            // Passes a duration of 5, 10 or 15 timer units. The coroutine advances its timer at
            // twice the frame time, so the spin lasts about 2.5, 5 or 7.5 seconds. StartCoroutine
            // runs the coroutine up to its first yield at once, so spinning is already true when
            // this call returns.
            StartCoroutine(SpinTheWheel(5 * randomTime, maxAngle));


            // Swaps the two objects for the length of the spin and the celebration that follows.
            // waitforspinObject swaps them back.
            active.SetActive(false);

            Deactive.SetActive(true);


        }
    }

    // Update is called once per frame
    void Update()
    {
      
        // Polls PlayerPrefs every frame, so the count shown tracks changes made anywhere else.
        // GetInt gives 0 when the key is absent.
        totalSpinsCount.text = "スピン X " + PlayerPrefs.GetInt("totalspinsbonus").ToString();
    }
    /// <summary>
    /// Animates the rotation, then pays out. time is the end value of the internal timer, and
    /// maxAngle is the absolute target from spinButton. The payout relies on itemNumber still
    /// holding the value spinButton set.
    /// </summary>
    IEnumerator SpinTheWheel(float time, float maxAngle)
    {
        spinning = true;

        float timer = 0.0f;

        // Reads the current rotation in the same negated sense used when writing it. eulerAngles.z
        // is reported between 0 and 360, so a wheel resting at z 240 gives -240.
        float startAngle = -transform.eulerAngles.z;

        // Converts the absolute target into the distance to travel from the current pose. With
        // target 840 and startAngle -240, the travel is 1080 and the final z is -(1080 - 240) =
        // -840. The landing pose therefore depends only on itemNumber and the turn count, never on
        // where the last spin stopped.
        maxAngle = maxAngle - startAngle;

        // Draws a fresh curve for each spin. Range excludes Count, so every index drawn is valid
        // when the list is not empty.
        int animationCurveNumber = UnityEngine.Random.Range(0, animationCurves.Count);

        // Each frame samples the chosen curve at progress timer / time and sets the wheel to that
        // fraction of the travel, measured from the start pose. If Time.deltaTime stays 0, as with
        // a time scale of 0, the timer never advances and the loop never ends.
        while (timer < time)
        {
            //to calculate rotation
            float angle = maxAngle * animationCurves[animationCurveNumber].Evaluate(timer / time);

            // Negated to match the sign used when startAngle was read, so a growing angle always
            // turns the wheel in the same direction.
            transform.eulerAngles = new Vector3(0.0f, 0.0f, -(angle + startAngle));

            // Doubling deltaTime makes each timer unit half a second of real time, which halves
            // the duration passed in by spinButton.
            timer += Time.deltaTime * 2;

            // Waits one frame before the next sample.
            yield return 0;
        }

        // Sets the exact target pose. The last sampled frame stops short of progress 1, and the
        // curve's final value need not be exactly 1.
        transform.eulerAngles = new Vector3(0.0f, 0.0f, -(maxAngle + startAngle));

        // Cleared once the rotation is final. The payout below runs in this same frame, before the
        // coroutine yields again.
        spinning = false;

        // Reads the tier again from 'totalterritoryLabel', with the same bounds as OnEnable. The
        // payout matches the labels unless the total has crossed a bound since the wheel was
        // enabled. If the total is in no tier, no score changes, the audio is not stopped, no
        // popup opens, and the active and Deactive objects stay swapped.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("100") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("10000"))
        {
            // Maps the prize code to an amount within the first tier. Code 10 pays 500, 20 pays
            // 25K, 30 pays 5K, 40 pays 50K, 50 pays 1M, 60 pays 15K, 70 pays 500K, 80 pays 100K
            // and 90 pays 2K. Any other code adds nothing but still leads to the sound and the
            // popup.
            if (prize[itemNumber] == 10)
            {
                // Adds the amount to the stored 'gamescore' string as a BigInteger, so the total
                // stays exact at any size. 'FBIscore' gets the same amount, read and saved on its
                // own. Both keys must already hold integer strings, or Parse throws
                // FormatException.
                tempvalue = System.Numerics.BigInteger.Parse("500") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());

                // Reads back the total just saved. Up to six characters, such as 999999, it is
                // shown as is; 1000000, with seven characters, goes through gm.Calculations
                // instead.
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {

                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                }
                else
                {

                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                // Uses the same K/M/B shorthand as the wheel labels; here the amount is 500.
                totalEarnedValue.text = "稼いだ金額 500";


            }
            else if (prize[itemNumber] == 20)
            {

                // Code 20 pays 25,000 here, 50 times the code-10 amount. Each tier keeps these
                // ratios, because every amount is ten times the one in the tier below.
                tempvalue = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("25000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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

                tempvalue = System.Numerics.BigInteger.Parse("5000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("5000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                // Code 50 is the largest payout in every tier: 1M here, then 10M, 100M and 1B in
                // the tiers above.
                tempvalue = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("15000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("15000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                
                tempvalue = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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


                tempvalue = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("100000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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


                tempvalue = System.Numerics.BigInteger.Parse("2000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("2000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
            // Stops the GameManager's audio source, then hands over to waitforspinObject, which
            // restarts it and adds the cheer. This happens for every code in a matched tier,
            // including codes that pay nothing.
            gm.audio.Stop();
            StartCoroutine(waitforspinObject(1));

        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("10000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("100000"))
        {

            // Second tier, [10,000, 100,000). Each code pays ten times its first-tier amount, so
            // code 10 pays 5K instead of 500.
            if (prize[itemNumber] == 10)
            {

                tempvalue = System.Numerics.BigInteger.Parse("5000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("5000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
            else if (prize[itemNumber] == 20)
            {

                // Code 20 pays 250K here, in line with the "2\n5\n0\nK" label written for this
                // tier in OnEnable.
                tempvalue = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("250000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                }
                else
                {

                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 250K";
            }

            else if (prize[itemNumber] == 30)
            {

                tempvalue = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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

            else if (prize[itemNumber] == 40)
            {
                tempvalue = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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

            else if (prize[itemNumber] == 50)
            {
                // Code 50 pays 10M here, the top prize of the second tier.
                tempvalue = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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

            else if (prize[itemNumber] == 60)
            {
                tempvalue = System.Numerics.BigInteger.Parse("150000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("150000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                }
                else
                {

                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                totalEarnedValue.text = "稼いだ金額 150K";
            }

            else if (prize[itemNumber] == 70)
            {
                tempvalue = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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


            else if (prize[itemNumber] == 80)
            {


                tempvalue = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("1000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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

            else if (prize[itemNumber] == 90)
            {


                tempvalue = System.Numerics.BigInteger.Parse("20000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("20000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                }
                else
                {

                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }

                totalEarnedValue.text = "稼いだ金額 20K";

            }
            // Same closing steps as the first tier: stop the audio, then start the one-second
            // celebration.
            gm.audio.Stop();
            StartCoroutine(waitforspinObject(1));
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("100000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("1000000000"))
        {

            // Third tier, [100,000, 1,000,000,000). Code 10 pays 50K and code 50 pays 100M, again
            // ten times the tier below.
            if (prize[itemNumber] == 10)
            {

                tempvalue = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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

                tempvalue = System.Numerics.BigInteger.Parse("2500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("2500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                }
                else
                {

                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // The text 2.5M matches the "2\n.\n5\nM" wheel label written for this tier in
                // OnEnable.
                totalEarnedValue.text = "稼いだ金額 2.5M";
            }

            else if (prize[itemNumber] == 30)
            {

                tempvalue = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("1500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("1500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
                PlayerPrefs.SetString("FBIscore", tempvalue1.ToString());
                if (PlayerPrefs.GetString("gamescore").Length <= 6)
                {
                    
                    gm.gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");

                }
                else
                {

                    gm.gameScoreLabel.text = "$ " + gm.Calculations(PlayerPrefs.GetString("gamescore"));
                }
                // 1.5M here matches the dotted "1\n.\n5\nM" label from OnEnable.
                totalEarnedValue.text = "稼いだ金額 1.5M";
            }

            else if (prize[itemNumber] == 70)
            {
                tempvalue = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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


                tempvalue = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("10000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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


                tempvalue = System.Numerics.BigInteger.Parse("200000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("200000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
            // Same closing steps as the lower tiers.
            gm.audio.Stop();

            StartCoroutine(waitforspinObject(1));
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) >= System.Numerics.BigInteger.Parse("1000000000") && System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel")) < System.Numerics.BigInteger.Parse("1000000000000000000000000"))
        {

            // Fourth tier, from 1,000,000,000 up to the last bound. Amounts run from 500K for code
            // 10 up to 1B for code 50.
            if (prize[itemNumber] == 10)
            {

                tempvalue = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
            else if (prize[itemNumber] == 20)
            {

                tempvalue = System.Numerics.BigInteger.Parse("25000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("25000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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

                tempvalue = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("5000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("50000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                // Adds 1,000,000,000, the largest single amount in the wheel. BigInteger keeps the
                // sum exact however large the stored totals grow.
                tempvalue = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("1000000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("15000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("15000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
                tempvalue = System.Numerics.BigInteger.Parse("500000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("500000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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


                tempvalue = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("100000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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


                tempvalue = System.Numerics.BigInteger.Parse("2000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
                PlayerPrefs.SetString("gamescore", tempvalue.ToString());
                tempvalue1 = System.Numerics.BigInteger.Parse("2000000") + System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("FBIscore"));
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
            // Closing steps identical to the other three tiers.
            gm.audio.Stop();

            StartCoroutine(waitforspinObject(1));
        }
    }

    /// <summary>
    /// Plays the win feedback, waits wait seconds of scaled game time, then opens the GameManager's
    /// popup and restores the idle button object. spinButton stays blocked for as long as that
    /// popup is active.
    /// </summary>
    IEnumerator waitforspinObject(float wait)
    {
        // Restarts the audio source that SpinTheWheel stopped just before starting this coroutine.
        gm.audio.Play();

        // PlayOneShot plays the cheer clip at full volume on top of that source, without replacing
        // the source's own clip.
        gm.audio.PlayOneShot(gm.cheers, 1f);

        // WaitForSeconds uses scaled time, so with a time scale of 0 the popup never appears.
        yield return new WaitForSeconds(wait);

        // Opening the popup is what blocks the next call to spinButton. Nothing in this class
        // deactivates it again.
        gm.spinObjectBonusPopup.SetActive(true);
        // Returns the idle object to view, undoing the first half of the swap made in spinButton.
        active.SetActive(true);

        // Hides the in-spin object, completing the swap back.
        Deactive.SetActive(false);
    }
}
