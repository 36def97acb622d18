/*
 * Handles purchase clicks for nine operation upgrades, indexes 18 through 26, and each one runs
 * the same sequence on values stored as decimal strings in PlayerPrefs. A click compares the
 * stored "gamescore" with that operation's price. If the player can afford it, the code deducts
 * the price, raises the level, logs a one-time analytics event for the new level, adds the
 * operation's current benefit to a shared total, grows the benefit by a fixed step and doubles the
 * price. Indexes 18, 20, 22, 24 and 26 feed "totalhrs"; 19, 21, 23 and 25 feed "totalcapacity". A
 * purchase ends by leaving only that operation's overlay box visible and calling commonOperations,
 * while an unaffordable click opens the store popup instead.
 */
using System.Numerics;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;
public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Buys one level of operation 18. Every key read here must hold an integer string, because
    /// BigInteger.Parse throws FormatException otherwise. Any PlayerPrefs writes made before such a
    /// throw stay in place.
    /// </summary>
    public void FarmTrainWreckClick()
    {
        // The check uses >=, so a score exactly equal to the price succeeds and leaves a score of
        // 0. BigInteger keeps the comparison exact for values far beyond the range of long, such
        // as the benefit steps used further down.
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")))
        {
            // The guard above keeps this difference from going negative. The result is written
            // back as a string, and every later use reads it again from PlayerPrefs.
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            // Scores of up to six characters, 0 to 999999, are shown raw after the dollar sign. A
            // score of 1000000 has seven characters, so it is shown through Calculations instead.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            // The level is also stored as a string and raised by parsing it and adding one. For
            // example, "4" becomes "5", and the level label then shows "5".
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel18")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel18", temp.ToString());
            OperationsLevel[18].text = PlayerPrefs.GetString("operationsLevel18");
			// The analytics key is a fixed prefix plus the new level, for example O19.earth.lvl_5
			// for index 18 at level 5. An int flag stored in PlayerPrefs under that same key reads
			// 0 until it is set. The event therefore fires only the first time this device reaches
			// that level.
			if(PlayerPrefs.GetInt("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18"))==0)
			{
				Analytics.CustomEvent("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18"));
				PlayerPrefs.SetInt("O19.earth.lvl_"+PlayerPrefs.GetString("operationsLevel18"),1);
			}

            // The current benefit is added to the total before the benefit is raised, so this
            // purchase grants the amount from before the increase. Example: with a benefit of
            // 12000000000000000, totalhrs grows by exactly that, and the benefit then becomes
            // 24000000000000000 for the next purchase.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"));
            PlayerPrefs.SetString("totalhrs",temp1.ToString());
            // This call comes after the new total is stored and before the benefit changes.
            // Anything it reads from PlayerPrefs therefore sees the updated total and the benefit
            // from before the increase.
            commonlabeloperationvalues();
            // The benefit grows by a fixed step per level, while the price below doubles. The cost
            // therefore outpaces the reward as the level rises.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit18"))
                + BigInteger.Parse("12000000000000000");
            PlayerPrefs.SetString("operationsBenifit18",temp2.ToString());
            OperationsBenifit[18].text =  Calculations(PlayerPrefs.GetString("operationsBenifit18"));
            // The price doubles with each purchase: 1000 becomes 2000 and then 4000. After n
            // purchases it equals the starting price times 2 to the power n.
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice18")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice18",temp4.ToString());
            OperationsPrice[18].text =  Calculations(PlayerPrefs.GetString("operationsPrice18"));
            // Hides overlay boxes 0 to 28 so that the one enabled next is the only one visible.
            // The array needs at least 29 entries, or indexing throws.
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[18].gameObject.SetActive(true);
            // Runs last, after every stored value and label for this purchase has been updated.
            commonOperations();
        }
        else
        {
            // When the price isn't met, nothing is deducted or stored, and only the store popup is
            // shown.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Same purchase flow for operation 19, except that its benefit goes into totalcapacity rather
    /// than totalhrs, and its analytics prefix is O20.
    /// </summary>
    public void UndergroundBunkerTangieClick()
    {
        // Reads gamescore and operationsPrice19 again from PlayerPrefs, so a change made by any
        // earlier click is already reflected here.
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")))
        {
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            // The same six-character cutoff applies: 999999 is shown raw and 1000000 goes through
            // Calculations.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel19")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel19", temp.ToString());
			OperationsLevel[19].text = PlayerPrefs.GetString("operationsLevel19");
			// Prefix O20 pairs with index 19. Throughout this file the analytics prefix number is
			// one above the array index.
			if(PlayerPrefs.GetInt("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19"))==0)
			{
			 	Analytics.CustomEvent("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19"));
				PlayerPrefs.SetInt("O20.earth.lvl_"+PlayerPrefs.GetString("operationsLevel19"),1);
			}

            // Example: a benefit of 67000000000000000 is added to totalcapacity now, and the
            // stored benefit then becomes 134000000000000000.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"));
            PlayerPrefs.SetString("totalcapacity",temp1.ToString());
            commonlabeloperationvalues();
            // The step of 67000000000000000 is added once per purchase, so after k purchases the
            // benefit is the starting benefit plus k times this step.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit19"))
            + BigInteger.Parse("67000000000000000");
            PlayerPrefs.SetString("operationsBenifit19",temp2.ToString());
            OperationsBenifit[19].text =  Calculations(PlayerPrefs.GetString("operationsBenifit19"));
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice19")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice19",temp4.ToString());
            OperationsPrice[19].text =  Calculations(PlayerPrefs.GetString("operationsPrice19"));
            // Clears all 29 overlays before index 19 is switched back on below. The effect is
            // independent of which overlay was visible before.
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[19].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // Failure path: the store popup opens and all stored values stay unchanged.
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 20 follows the operation 18 pattern: its benefit feeds totalhrs and its analytics
    /// prefix is O21.
    /// </summary>
    public void ComplexMobyDickClick()
    {
        // A score equal to operationsPrice20 passes this check and drops to 0.
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")))
        {
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel20")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel20", temp.ToString());
			OperationsLevel[20].text = PlayerPrefs.GetString("operationsLevel20");
			// The O21 key with the new level is checked and then flagged. A repeated visit to the
			// same level number sends no second event.
			if(PlayerPrefs.GetInt("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20"))==0)
			{
				 Analytics.CustomEvent("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20"));
				PlayerPrefs.SetInt("O21.earth.lvl_"+PlayerPrefs.GetString("operationsLevel20"),1);
			}

            // The benefit is added before it grows. With a starting benefit of 880000000000000000,
            // the first purchase adds 880000000000000000 to totalhrs.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"));
            PlayerPrefs.SetString("totalhrs",temp1.ToString());
            commonlabeloperationvalues();
            // After that first purchase the stored benefit becomes 1760000000000000000.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit20"))
            + BigInteger.Parse("880000000000000000");
            PlayerPrefs.SetString("operationsBenifit20",temp2.ToString());
            OperationsBenifit[20].text =  Calculations(PlayerPrefs.GetString("operationsBenifit20"));
            // Doubling the price every level makes it grow quickly; ten purchases multiply it by
            // 1024.
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice20")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice20",temp4.ToString());
            OperationsPrice[20].text =  Calculations(PlayerPrefs.GetString("operationsPrice20"));
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[20].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 21 mirrors operation 19: its benefit feeds totalcapacity and its analytics prefix
    /// is O22.
    /// </summary>
    public void UndergroundCityACDCClick()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")))
        {
            // The subtraction runs only on the affordable branch, so the stored score stays zero
            // or above.
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel21")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel21", temp.ToString());
			OperationsLevel[21].text = PlayerPrefs.GetString("operationsLevel21");
			if(PlayerPrefs.GetInt("O22.earth.lvl_"+PlayerPrefs.GetString("operationsLevel21"))==0)
			{
				 Analytics.CustomEvent("O22.earth.lvl_"+PlayerPrefs.GetString("operationsLevel21"));
				PlayerPrefs.SetInt("O22.earth.lvl_"+PlayerPrefs.GetString("operationsLevel21"),1);
			}


            // The pre-increase benefit is what the player receives from this purchase.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"));
            PlayerPrefs.SetString("totalcapacity",temp1.ToString());
            commonlabeloperationvalues();
            // The step 220000000000000000000 is larger than long.MaxValue (9223372036854775807),
            // so it could not be held in a long. BigInteger stores it exactly.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit21"))
            + BigInteger.Parse("220000000000000000000");
            PlayerPrefs.SetString("operationsBenifit21",temp2.ToString());
            OperationsBenifit[21].text =  Calculations(PlayerPrefs.GetString("operationsBenifit21"));
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice21")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice21",temp4.ToString());
            // Calculations renders the doubled price. Unlike the score label, this label has no
            // six-character raw branch, so even short values pass through it.
            OperationsPrice[21].text =  Calculations(PlayerPrefs.GetString("operationsPrice21"));
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[21].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 22 mirrors operation 18: its benefit feeds totalhrs and its analytics prefix is
    /// O23.
    /// </summary>
    public void PrivatelyOwnedIslandFloClick()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")))
        {
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel22")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel22", temp.ToString());
			OperationsLevel[22].text = PlayerPrefs.GetString("operationsLevel22");
			// The new level is read back from PlayerPrefs for each part of the key, so all three
			// uses see the same, already incremented value.
			if(PlayerPrefs.GetInt("O23.earth.lvl_"+PlayerPrefs.GetString("operationsLevel22"))==0)
			{
				 Analytics.CustomEvent("O23.earth.lvl_"+PlayerPrefs.GetString("operationsLevel22"));
				PlayerPrefs.SetInt("O23.earth.lvl_"+PlayerPrefs.GetString("operationsLevel22"),1);
			}


            // The current benefit is added to totalhrs; it is raised only afterwards.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"));
            PlayerPrefs.SetString("totalhrs",temp1.ToString());
            commonlabeloperationvalues();
            // With the step 3000000000000000000000, a benefit that starts at that value reads
            // 6000000000000000000000 after one purchase and 9000000000000000000000 after two.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit22"))
            + BigInteger.Parse("3000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit22",temp2.ToString());
            OperationsBenifit[22].text =  Calculations(PlayerPrefs.GetString("operationsBenifit22"));
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice22")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice22",temp4.ToString());
            OperationsPrice[22].text =  Calculations(PlayerPrefs.GetString("operationsPrice22"));
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Index 22's overlay is the only one left visible after this purchase.
            OperationsTransperntBox[22].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 23 mirrors operation 19: its benefit feeds totalcapacity and its analytics prefix
    /// is O24.
    /// </summary>
    public void SmallCityCheeseClick()
    {
        // Like the other handlers, this compares whole integers, so no rounding happens between
        // score and price.
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")))
        {
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel23")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel23", temp.ToString());
			OperationsLevel[23].text = PlayerPrefs.GetString("operationsLevel23");
			// First time the new level is reached: the O24 event is sent and its flag is set to 1,
			// which suppresses the event later.
			if(PlayerPrefs.GetInt("O24.earth.lvl_"+PlayerPrefs.GetString("operationsLevel23"))==0)
			{
				Analytics.CustomEvent("O24.earth.lvl_"+PlayerPrefs.GetString("operationsLevel23"));
				PlayerPrefs.SetInt("O24.earth.lvl_"+PlayerPrefs.GetString("operationsLevel23"),1);
			}

            // Adds the current operationsBenefit23 to totalcapacity before the benefit step below
            // is applied.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"));
            PlayerPrefs.SetString("totalcapacity",temp1.ToString());
            commonlabeloperationvalues();
            // Step of 8800000000000000000000 per level for this operation.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit23"))
            + BigInteger.Parse("8800000000000000000000");
            PlayerPrefs.SetString("operationsBenifit23",temp2.ToString());
            OperationsBenifit[23].text =  Calculations(PlayerPrefs.GetString("operationsBenifit23"));
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice23")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice23",temp4.ToString());
            OperationsPrice[23].text =  Calculations(PlayerPrefs.GetString("operationsPrice23"));
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Re-enables only overlay 23 after all 29 were hidden above.
            OperationsTransperntBox[23].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 24 mirrors operation 18: its benefit feeds totalhrs and its analytics prefix is
    /// O25.
    /// </summary>
    public void LargeEmpireGodBudClick()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")))
        {
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel24")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel24", temp.ToString());
			OperationsLevel[24].text = PlayerPrefs.GetString("operationsLevel24");
			// Same one-time logging rule, with the O25 prefix.
			if(PlayerPrefs.GetInt("O25.earth.lvl_"+PlayerPrefs.GetString("operationsLevel24"))==0)
			{
				Analytics.CustomEvent("O25.earth.lvl_"+PlayerPrefs.GetString("operationsLevel24"));
				PlayerPrefs.SetInt("O25.earth.lvl_"+PlayerPrefs.GetString("operationsLevel24"),1);
			}

            // The pre-increase benefit goes into totalhrs; the step below affects only later
            // purchases.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"));
            PlayerPrefs.SetString("totalhrs",temp1.ToString());
            commonlabeloperationvalues();
            // Step of 7770000000000000000000 per level for this operation.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit24"))
            + BigInteger.Parse("7770000000000000000000");
            PlayerPrefs.SetString("operationsBenifit24",temp2.ToString());
            OperationsBenifit[24].text =  Calculations(PlayerPrefs.GetString("operationsBenifit24"));
            // Example: a price of 5 becomes 10, then 20, then 40 over three purchases.
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice24")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice24",temp4.ToString());
            OperationsPrice[24].text =  Calculations(PlayerPrefs.GetString("operationsPrice24"));
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            OperationsTransperntBox[24].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 25 mirrors operation 19: its benefit feeds totalcapacity and its analytics prefix
    /// is O26.
    /// </summary>
    public void MilitaryControlledComplexG13Click()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")))
        {
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel25")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel25", temp.ToString());
			OperationsLevel[25].text = PlayerPrefs.GetString("operationsLevel25");
			// Checks and sets the O26 flag for the new level so the event is sent once.
			if(PlayerPrefs.GetInt("O26.earth.lvl_"+PlayerPrefs.GetString("operationsLevel25"))==0)
			{
				Analytics.CustomEvent("O26.earth.lvl_"+PlayerPrefs.GetString("operationsLevel25"));
				PlayerPrefs.SetInt("O26.earth.lvl_"+PlayerPrefs.GetString("operationsLevel25"),1);
			}

            // The current benefit joins totalcapacity before it is increased below.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"));
            PlayerPrefs.SetString("totalcapacity",temp1.ToString());
            commonlabeloperationvalues();
            // Step of 14000000000000000000000 per level for this operation.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit25"))
            + BigInteger.Parse("14000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit25",temp2.ToString());
            OperationsBenifit[25].text =  Calculations(PlayerPrefs.GetString("operationsBenifit25"));
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice25")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice25",temp4.ToString());
            OperationsPrice[25].text =  Calculations(PlayerPrefs.GetString("operationsPrice25"));
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Overlay 25 is the only one visible after this call.
            OperationsTransperntBox[25].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
    /// <summary>
    /// Operation 26 mirrors operation 18: its benefit feeds totalhrs and its analytics prefix is
    /// O27.
    /// </summary>
    public void NationalConglomerateJ1Click()
    {
        if(BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")))
        {
            var temp3 = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26"));
            PlayerPrefs.SetString("gamescore",temp3.ToString());
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ "+ PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }
            var temp = BigInteger.Parse(PlayerPrefs.GetString("operationsLevel26")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("operationsLevel26", temp.ToString());
			OperationsLevel[26].text = PlayerPrefs.GetString("operationsLevel26");
			// Same one-time logging rule, with the O27 prefix paired to index 26.
			if(PlayerPrefs.GetInt("O27.earth.lvl_"+PlayerPrefs.GetString("operationsLevel26"))==0)
			{
				Analytics.CustomEvent("O27.earth.lvl_"+PlayerPrefs.GetString("operationsLevel26"));
				PlayerPrefs.SetInt("O27.earth.lvl_"+PlayerPrefs.GetString("operationsLevel26"),1);
			}

            // The benefit from before this purchase's step is added to totalhrs.
            var temp1= BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"));
            PlayerPrefs.SetString("totalhrs",temp1.ToString());
            commonlabeloperationvalues();
            // The largest step in this file, 200000000000000000000000, is 24 digits long and is
            // held exactly by BigInteger.
            var temp2 = BigInteger.Parse(PlayerPrefs.GetString("operationsBenifit26"))
            + BigInteger.Parse("200000000000000000000000");
            PlayerPrefs.SetString("operationsBenifit26",temp2.ToString());
            OperationsBenifit[26].text =  Calculations(PlayerPrefs.GetString("operationsBenifit26"));
            var temp4 = BigInteger.Parse(PlayerPrefs.GetString("operationsPrice26")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("operationsPrice26",temp4.ToString());
            OperationsPrice[26].text =  Calculations(PlayerPrefs.GetString("operationsPrice26"));
            for (int i =0; i <29; i++)
            {
            OperationsTransperntBox[i].gameObject.SetActive(false);
            }
            // Leaves overlay 26 as the single visible box before commonOperations runs.
            OperationsTransperntBox[26].gameObject.SetActive(true);
            commonOperations();
        }
        else
        {
            // The store popup is opened when operationsPrice26 exceeds the score; nothing else
            // changes.
            storePopUp.SetActive(true);
        }
    }
}
