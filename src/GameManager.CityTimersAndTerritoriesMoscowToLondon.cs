/*
 * Runs per-city countdowns and the upgrade buttons for the first three territories, which share
 * state kept in PlayerPrefs and in index-matched arrays. Each countdown method adds one per call
 * while its slot in newGamePopupBool is false. At its threshold it raises a saved per-city count,
 * cancels its own repeating invoke by name and shows the matching TerritoryNotifyObjects entry.
 * Each click handler spends score on a territory upgrade: it parses the stored decimal strings as
 * BigInteger, raises the level, adds the current benefit to the running total, grows the benefit,
 * doubles the price and refreshes the labels. On a new user's first upgrade of that territory it
 * opens the new-game popup and starts a one-second InvokeRepeating named after the city.
 */
using UnityEngine;
using UnityEngine.Analytics;
using System.Text; 
using System.Numerics;

public partial class GameManager : MonoBehaviour {

    //タイムを止める
    void TokyoJapan()
    {
        // Counts only while newGamePopupBool[5] is false; a call made while that flag is true
        // leaves the timer as it is, so the countdown pauses rather than resets.
        if (newGamePopupBool[5] == false)
        {
            // Each call is one step and nothing here reads elapsed time, so the tick rate is
            // whatever interval the method is invoked with, e.g. one step per second under
            // InvokeRepeating(name, 1.0f, 1.0f). The extra braces below form a plain block and
            // change nothing.
            TokyoJapanTimer += 1;
            {
                // Threshold 30: the call that moves the timer from 29 to 30 runs the block below,
                // and ">=" also catches a value that is already past 30.
                if (TokyoJapanTimer >= 30)
                {
                    // The saved count persists across sessions; GetInt returns 0 for a missing
                    // key, so the first completion stores 1.
                    int getCheckCountOfTokyoJapan = PlayerPrefs.GetInt("TokyoJapanCount") + 1;
                    PlayerPrefs.SetInt("TokyoJapanCount", getCheckCountOfTokyoJapan);
                    // CancelInvoke with the method name stops the pending repeats of this method
                    // on this component, so no further ticks arrive after completion.
                    CancelInvoke("TokyoJapan");
                    // Reset so that a later InvokeRepeating of this method counts up from zero
                    // again.
                    TokyoJapanTimer = 0;
                    // The notification object uses the same slot index 5 as newGamePopupBool, so
                    // the two arrays must stay aligned when cities are added.
                    TerritoryNotifyObjects[5].SetActive(true);
                }
            }
        }
    }

    /// <summary>
    /// Same countdown as TokyoJapan for slot 6: no counting while newGamePopupBool[6] is true, and
    /// the 30th counted call bumps SanFranciscoUSACount, cancels this invoke, resets and shows
    /// TerritoryNotifyObjects[6].
    /// </summary>
    void SanFranciscoUSA()
    {
        if (newGamePopupBool[6] == false)
        {
            SanFranciscoUSATimer += 1;
            {
                if (SanFranciscoUSATimer >= 30)
                {
                    int getCheckCountOfSanFranciscoUSA = PlayerPrefs.GetInt("SanFranciscoUSACount") + 1;
                    PlayerPrefs.SetInt("SanFranciscoUSACount", getCheckCountOfSanFranciscoUSA);
                    CancelInvoke("SanFranciscoUSA");
                    SanFranciscoUSATimer = 0;
                    TerritoryNotifyObjects[6].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 7 countdown with threshold 30; on completion it increments VancouverCanadaCount,
    /// cancels the "VancouverCanada" invoke and shows notify object 7.
    /// </summary>
    void VancouverCanada()
    {
        if (newGamePopupBool[7] == false)
        {
            VancouverCanadaTimer += 1;
            {
                if (VancouverCanadaTimer >= 30)
                {
                    int getCheckCountOfVancouverCanada = PlayerPrefs.GetInt("VancouverCanadaCount") + 1;
                    PlayerPrefs.SetInt("VancouverCanadaCount", getCheckCountOfVancouverCanada);
                    CancelInvoke("VancouverCanada");
                    VancouverCanadaTimer = 0;
                    TerritoryNotifyObjects[7].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 8 countdown with threshold 30, pausing while newGamePopupBool[8] is true; completion
    /// raises KingstonJamaicaCount by one and shows notify object 8.
    /// </summary>
    void KingstonJamaica()
    {
        if (newGamePopupBool[8] == false)
        {
            KingstonJamaicaTimer += 1;
            {
                if (KingstonJamaicaTimer >= 30)
                {
                    int getCheckCountOfKingstonJamaica = PlayerPrefs.GetInt("KingstonJamaicaCount") + 1;
                    PlayerPrefs.SetInt("KingstonJamaicaCount", getCheckCountOfKingstonJamaica);
                    CancelInvoke("KingstonJamaica");
                    KingstonJamaicaTimer = 0;
                    TerritoryNotifyObjects[8].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 9 countdown, 30 counted calls; the invoke name passed to CancelInvoke must match this
    /// method's name exactly, or the repeats keep running after the count is saved.
    /// </summary>
    void DublinIreland()
    {
        if (newGamePopupBool[9] == false)
        {
            DublinIrelandTimer += 1;
            {
                if (DublinIrelandTimer >= 30)
                {
                    int getCheckCountOfDublinIreland = PlayerPrefs.GetInt("DublinIrelandCount") + 1;
                    PlayerPrefs.SetInt("DublinIrelandCount", getCheckCountOfDublinIreland);
                    CancelInvoke("DublinIreland");
                    DublinIrelandTimer = 0;
                    TerritoryNotifyObjects[9].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 10 countdown with threshold 30; completion increments BronxNewYorkCount, stops its own
    /// invoke and resets the timer to 0.
    /// </summary>
    void BronxNewYork()
    {
        if (newGamePopupBool[10] == false)
        {
            BronxNewYorkTimer += 1;
            {
                if (BronxNewYorkTimer >= 30)
                {
                    int getCheckCountOfBronxNewYork = PlayerPrefs.GetInt("BronxNewYorkCount") + 1;
                    PlayerPrefs.SetInt("BronxNewYorkCount", getCheckCountOfBronxNewYork);
                    CancelInvoke("BronxNewYork");
                    BronxNewYorkTimer = 0;
                    TerritoryNotifyObjects[10].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 11 countdown, threshold 30, writing NewDelhiIndiaCount and showing
    /// TerritoryNotifyObjects[11].
    /// </summary>
    void NewDelhiIndia()
    {
        if (newGamePopupBool[11] == false)
        {
            NewDelhiIndiaTimer += 1;
            {
                if (NewDelhiIndiaTimer >= 30)
                {
                    int getCheckCountOfNewDelhiIndia = PlayerPrefs.GetInt("NewDelhiIndiaCount") + 1;
                    PlayerPrefs.SetInt("NewDelhiIndiaCount", getCheckCountOfNewDelhiIndia);
                    CancelInvoke("NewDelhiIndia");
                    NewDelhiIndiaTimer = 0;
                    TerritoryNotifyObjects[11].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 12 countdown, threshold 30; each completion adds exactly one to BerlinGermanyCount,
    /// however many times the method is later restarted.
    /// </summary>
    void BerlinGermany()
    {
        if (newGamePopupBool[12] == false)
        {
            BerlinGermanyTimer += 1;
            {
                if (BerlinGermanyTimer >= 30)
                {
                    int getCheckCountOfBerlinGermany = PlayerPrefs.GetInt("BerlinGermanyCount") + 1;
                    PlayerPrefs.SetInt("BerlinGermanyCount", getCheckCountOfBerlinGermany);
                    CancelInvoke("BerlinGermany");
                    BerlinGermanyTimer = 0;
                    TerritoryNotifyObjects[12].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 13 countdown, the last one here that needs 30 counted calls; completion raises
    /// BaliIndonesiaCount and shows notify object 13.
    /// </summary>
    void BaliIndonesia()
    {
        if (newGamePopupBool[13] == false)
        {
            BaliIndonesiaTimer += 1;
            {
                if (BaliIndonesiaTimer >= 30)
                {
                    int getCheckCountOfBaliIndonesia = PlayerPrefs.GetInt("BaliIndonesiaCount") + 1;
                    PlayerPrefs.SetInt("BaliIndonesiaCount", getCheckCountOfBaliIndonesia);
                    CancelInvoke("BaliIndonesia");
                    BaliIndonesiaTimer = 0;
                    TerritoryNotifyObjects[13].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// From slot 14 through slot 28 the threshold drops to 20 counted calls; otherwise the flow
    /// matches the slot 5 countdown, here writing ChristianiaDenmarkCount.
    /// </summary>
    void ChristianiaDenmark()
    {
        if (newGamePopupBool[14] == false)
        {
            ChristianiaDenmarkTimer += 1;
            {
                if (ChristianiaDenmarkTimer >= 20)
                {
                    int getCheckCountOfChristianiaDenmark = PlayerPrefs.GetInt("ChristianiaDenmarkCount") + 1;
                    PlayerPrefs.SetInt("ChristianiaDenmarkCount", getCheckCountOfChristianiaDenmark);
                    CancelInvoke("ChristianiaDenmark");
                    ChristianiaDenmarkTimer = 0;
                    TerritoryNotifyObjects[14].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 15 countdown with threshold 20: the call taking the timer from 19 to 20 increments
    /// TarijaBoliviaCount and cancels this invoke.
    /// </summary>
    void TarijaBolivia()
    {
        if (newGamePopupBool[15] == false)
        {
            TarijaBoliviaTimer += 1;
            {
                if (TarijaBoliviaTimer >= 20)
                {
                    int getCheckCountOfTarijaBolivia = PlayerPrefs.GetInt("TarijaBoliviaCount") + 1;
                    PlayerPrefs.SetInt("TarijaBoliviaCount", getCheckCountOfTarijaBolivia);
                    CancelInvoke("TarijaBolivia");
                    TarijaBoliviaTimer = 0;
                    TerritoryNotifyObjects[15].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 16 countdown, 20 counted calls, pausing while newGamePopupBool[16] is true; completion
    /// shows TerritoryNotifyObjects[16].
    /// </summary>
    void HelsinkiFinland()
    {
        if (newGamePopupBool[16] == false)
        {
            HelsinkiFinlandTimer += 1;
            {
                if (HelsinkiFinlandTimer >= 20)
                {
                    int getCheckCountOfHelsinkiFinland = PlayerPrefs.GetInt("HelsinkiFinlandCount") + 1;
                    PlayerPrefs.SetInt("HelsinkiFinlandCount", getCheckCountOfHelsinkiFinland);
                    CancelInvoke("HelsinkiFinland");
                    HelsinkiFinlandTimer = 0;
                    TerritoryNotifyObjects[16].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 17 countdown with threshold 20, saving DhakaBangladeshCount and resetting the timer so
    /// a restart begins from zero.
    /// </summary>
    void DhakaBangladesh()
    {
        if (newGamePopupBool[17] == false)
        {
            DhakaBangladeshTimer += 1;
            {
                if (DhakaBangladeshTimer >= 20)
                {
                    int getCheckCountOfDhakaBangladesh = PlayerPrefs.GetInt("DhakaBangladeshCount") + 1;
                    PlayerPrefs.SetInt("DhakaBangladeshCount", getCheckCountOfDhakaBangladesh);
                    CancelInvoke("DhakaBangladesh");
                    DhakaBangladeshTimer = 0;
                    TerritoryNotifyObjects[17].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 18 countdown, threshold 20; completion raises RomeItalyCount and stops the "RomeItaly"
    /// repeats.
    /// </summary>
    void RomeItaly()
    {
        if (newGamePopupBool[18] == false)
        {
            RomeItalyTimer += 1;
            {
                if (RomeItalyTimer >= 20)
                {
                    int getCheckCountOfRomeItaly = PlayerPrefs.GetInt("RomeItalyCount") + 1;
                    PlayerPrefs.SetInt("RomeItalyCount", getCheckCountOfRomeItaly);
                    CancelInvoke("RomeItaly");
                    RomeItalyTimer = 0;
                    TerritoryNotifyObjects[18].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 19 countdown with threshold 20, writing TijuanaMexicoCount and showing notify object
    /// 19.
    /// </summary>
    void TijuanaMexico()
    {
        if (newGamePopupBool[19] == false)
        {
            TijuanaMexicoTimer += 1;
            {
                if (TijuanaMexicoTimer >= 20)
                {
                    int getCheckCountOfTijuanaMexico = PlayerPrefs.GetInt("TijuanaMexicoCount") + 1;
                    PlayerPrefs.SetInt("TijuanaMexicoCount", getCheckCountOfTijuanaMexico);
                    CancelInvoke("TijuanaMexico");
                    TijuanaMexicoTimer = 0;
                    TerritoryNotifyObjects[19].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 20 countdown, 20 counted calls; the PlayerPrefs key, invoke name and array index must
    /// all refer to the same city for the count and notification to line up.
    /// </summary>
    void KathmanduNepal()
    {
        if (newGamePopupBool[20] == false)
        {
            KathmanduNepalTimer += 1;
            {
                if (KathmanduNepalTimer >= 20)
                {
                    int getCheckCountOfKathmanduNepal = PlayerPrefs.GetInt("KathmanduNepalCount") + 1;
                    PlayerPrefs.SetInt("KathmanduNepalCount", getCheckCountOfKathmanduNepal);
                    CancelInvoke("KathmanduNepal");
                    KathmanduNepalTimer = 0;
                    TerritoryNotifyObjects[20].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 21 countdown with threshold 20; completion increments KarachiPakistanCount and shows
    /// TerritoryNotifyObjects[21].
    /// </summary>
    void KarachiPakistan()
    {
        if (newGamePopupBool[21] == false)
        {
            KarachiPakistanTimer += 1;
            {
                if (KarachiPakistanTimer >= 20)
                {
                    int getCheckCountOfKarachiPakistan = PlayerPrefs.GetInt("KarachiPakistanCount") + 1;
                    PlayerPrefs.SetInt("KarachiPakistanCount", getCheckCountOfKarachiPakistan);
                    CancelInvoke("KarachiPakistan");
                    KarachiPakistanTimer = 0;
                    TerritoryNotifyObjects[21].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 22 countdown, threshold 20, saving GranadaSpainCount and cancelling its own invoke.
    /// </summary>
    void GranadaSpain()
    {
        if (newGamePopupBool[22] == false)
        {
            GranadaSpainTimer += 1;
            {
                if (GranadaSpainTimer >= 20)
                {
                    int getCheckCountOfGranadaSpain = PlayerPrefs.GetInt("GranadaSpainCount") + 1;
                    PlayerPrefs.SetInt("GranadaSpainCount", getCheckCountOfGranadaSpain);
                    CancelInvoke("GranadaSpain");
                    GranadaSpainTimer = 0;
                    TerritoryNotifyObjects[22].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 23 countdown with threshold 20; completion shows notify object 23 after raising
    /// PhuketThailandCount.
    /// </summary>
    void PhuketThailand()
    {
        if (newGamePopupBool[23] == false)
        {
            PhuketThailandTimer += 1;
            {
                if (PhuketThailandTimer >= 20)
                {
                    int getCheckCountOfPhuketThailand = PlayerPrefs.GetInt("PhuketThailandCount") + 1;
                    PlayerPrefs.SetInt("PhuketThailandCount", getCheckCountOfPhuketThailand);
                    CancelInvoke("PhuketThailand");
                    PhuketThailandTimer = 0;
                    TerritoryNotifyObjects[23].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 24 countdown, 20 counted calls, writing CairoEgyptCount.
    /// </summary>
    void CairoEgypt()
    {
        if (newGamePopupBool[24] == false)
        {
            CairoEgyptTimer += 1;
            {
                if (CairoEgyptTimer >= 20)
                {
                    int getCheckCountOfCairoEgypt = PlayerPrefs.GetInt("CairoEgyptCount") + 1;
                    PlayerPrefs.SetInt("CairoEgyptCount", getCheckCountOfCairoEgypt);
                    CancelInvoke("CairoEgypt");
                    CairoEgyptTimer = 0;
                    TerritoryNotifyObjects[24].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 25 countdown with threshold 20; the method name, invoke string and key all use the
    /// spelling "CavitePhillipines", and they must stay identical for CancelInvoke and the saved
    /// count to match.
    /// </summary>
    void CavitePhillipines()
    {
        if (newGamePopupBool[25] == false)
        {
            CavitePhillipinesTimer += 1;
            {
                if (CavitePhillipinesTimer >= 20)
                {
                    int getCheckCountOfCavitePhillipines = PlayerPrefs.GetInt("CavitePhillipinesCount") + 1;
                    PlayerPrefs.SetInt("CavitePhillipinesCount", getCheckCountOfCavitePhillipines);
                    CancelInvoke("CavitePhillipines");
                    CavitePhillipinesTimer = 0;
                    TerritoryNotifyObjects[25].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 26 countdown, threshold 20, raising CaracasVenezuelaCount and showing notify object 26.
    /// </summary>
    void CaracasVenezuela()
    {
        if (newGamePopupBool[26] == false)
        {
            CaracasVenezuelaTimer += 1;
            {
                if (CaracasVenezuelaTimer >= 20)
                {
                    int getCheckCountOfCaracasVenezuela = PlayerPrefs.GetInt("CaracasVenezuelaCount") + 1;
                    PlayerPrefs.SetInt("CaracasVenezuelaCount", getCheckCountOfCaracasVenezuela);
                    CancelInvoke("CaracasVenezuela");
                    CaracasVenezuelaTimer = 0;
                    TerritoryNotifyObjects[26].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 27 countdown with threshold 20, saving TunisTunisiaCount.
    /// </summary>
    void TunisTunisia()
    {
        if (newGamePopupBool[27] == false)
        {
            TunisTunisiaTimer += 1;
            {
                if (TunisTunisiaTimer >= 20)
                {
                    int getCheckCountOfTunisTunisia = PlayerPrefs.GetInt("TunisTunisiaCount") + 1;
                    PlayerPrefs.SetInt("TunisTunisiaCount", getCheckCountOfTunisTunisia);
                    CancelInvoke("TunisTunisia");
                    TunisTunisiaTimer = 0;
                    TerritoryNotifyObjects[27].SetActive(true);
                }
            }
        }
    }
    /// <summary>
    /// Slot 28 countdown, the highest index here; threshold 20, and completion shows
    /// TerritoryNotifyObjects[28].
    /// </summary>
    void MogadishuSomalia()
    {
        if (newGamePopupBool[28] == false)
        {
            MogadishuSomaliaTimer += 1;
            {
                if (MogadishuSomaliaTimer >= 20)
                {
                    int getCheckCountOfMogadishuSomalia = PlayerPrefs.GetInt("MogadishuSomaliaCount") + 1;
                    PlayerPrefs.SetInt("MogadishuSomaliaCount", getCheckCountOfMogadishuSomalia);
                    CancelInvoke("MogadishuSomalia");
                    MogadishuSomaliaTimer = 0;
                    TerritoryNotifyObjects[28].SetActive(true);
                }
            }
        }
    }

    //Territories Start

    public void MoscowRussiaClick()
    {
        // Score and price are stored as decimal strings and parsed as BigInteger on every read, so
        // values beyond the long range work. Both keys must already hold valid integer text or
        // Parse throws. A score equal to the price is enough and leaves the score at 0.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")))
        {
            // The price key still holds the old price at this point, and that is what this upgrade
            // costs; the doubling comes later.
            var getgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0"));
            PlayerPrefs.SetString("gamescore", getgamescore.ToString());

            // Scores of up to six digits are shown raw, e.g. "$ 999999", while seven digits or
            // more, e.g. 1000000, are passed through Calculations for display.
            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            // The level rises by one before any label or analytics key is built, so everything
            // below uses the new level.
            var gettertritoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel0", gettertritoryLevel.ToString());
            // Adding 10 makes the text at least two digits long for levels of 0 and up, so the
            // two-character read below has something to index.
            string getTertitoryLevel1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel0"))).ToString();

            string[] levelArray1 = new string[getTertitoryLevel1.Length];
            for (int level = 0; level < getTertitoryLevel1.Length; level++)
            {
                levelArray1[level] = getTertitoryLevel1[level].ToString();
            }

            // Shows the first two digits joined by a dot: level 3 gives "13" and "V 1.3", and
            // level 10 gives "20" and "V 2.0".
            territoriesLevel[0].text = "V " + levelArray1[0] + "." + levelArray1[1];

            // The int key named after the new level acts as a once-only flag: it reads 0 until it
            // is set to 1, so each level's analytics event is sent at most once per saved profile.
            if (PlayerPrefs.GetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0")) == 0)
            {
                Analytics.CustomEvent("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"));
                PlayerPrefs.SetInt("T1.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel0"), 1);
            }


            // The total grows by the benefit as it was before this upgrade: with a benefit of 5
            // the total gains 5, and only afterwards does the benefit become 6.
            var gettertritoryTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0"));
            PlayerPrefs.SetString("territorytotal", gettertritoryTotal.ToString());
            // Called only after the new territorytotal has been stored.
            commonlabelterritoryvalues();

            // Moscow's benefit grows by 1 per upgrade, while the other two handlers use steps of 2
            // and 3.
            var gettertritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit0")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesBenifit0", gettertritoryBenifit.ToString());
            territoriesBenifit[0].text = Calculations(PlayerPrefs.GetString("territoriesBenifit0"));

            // The price doubles on every upgrade, e.g. 100, 200, 400, so cost grows geometrically
            // while the benefit grows linearly.
            var gettertritoryPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice0")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice0", gettertritoryPrice.ToString());
            territoriesPrice[0].text = Calculations(PlayerPrefs.GetString("territoriesPrice0"));

            // The popup opens only when the new-user flag is 1 and this city's first-comment flag
            // is still 0; the flag is set to 1 at the end of the block, so this runs once.
            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("MoscowRussiaFirstComment") == 0)
            {
                newGamePopup.SetActive(true);

                // Opens on page 0 with pages 1 to 4 hidden.
                newGamePopupPages[0].SetActive(true);//page0-set1
                newGamePopupPages[1].SetActive(false);//page1-set1
                newGamePopupPages[2].SetActive(false);//page2-set1
                newGamePopupPages[3].SetActive(false);//page3-set1
                newGamePopupPages[4].SetActive(false);//page4-set1

                // Hides every page-zero overlay and then re-enables index 0 alone, so only that
                // one shows whatever state they were in before.
                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; ++i)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                // Resets the platform label and clears the input and title texts before the popup
                // is used.
                newGamePopupLabel[0].text = "プラットフォーム : PC";//set1
                newGamePopupTitleLabelUIn[0].value = string.Empty;//set1
                for (int i = 0; i < newGamePopupTitleLabel.Length; ++i)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;//set1
                }

                // Slot 0 becomes true; in the countdown methods above, a true slot holds the count
                // still.
                newGamePopupBool[0] = true;//set1

                cdt.newGamePopupNoValue = true;//Common
                cdtc.newGamePopupNoValueComment = true;//common

                // Schedules the method named "MoscowRussia" by string: the first call comes after
                // 1 second and then one every second, until CancelInvoke is called with the same
                // name. Renaming that method would break the link without any compile error.
                InvokeRepeating("MoscowRussia", 1.0f, 1.0f);
                // Stored last so that any later upgrade of this territory skips the whole popup
                // block.
                PlayerPrefs.SetInt("MoscowRussiaFirstComment", 1);
            }
            
            // The bound is a fixed 29, so territoriesTransperntBox needs at least 29 entries or
            // this loop throws IndexOutOfRangeException.
            for (int a = 0; a < 29; ++a)
            {
                territoriesTransperntBox[a].gameObject.SetActive(false);
            }

            // After all 29 boxes are cleared, only box 0 is left active.
            territoriesTransperntBox[0].gameObject.SetActive(true);
            // Runs last, after every key and label for this upgrade has been written.
            commonTerritories();
        }
        else
        {
            // When the score is below the price, nothing is spent or changed and only the store
            // popup opens.
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow as MoscowRussiaClick for slot 1, with keys ending in 1, analytics prefix "T2", a
    /// benefit step of 2, the "SanJoseCostaRicaFirstComment" flag and the "SanJoseCostaRica"
    /// invoke.
    /// </summary>
    public void SanJoseCostaRicaClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")))
        {
            var getgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1"));
            PlayerPrefs.SetString("gamescore", getgamescore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var gettertritoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel1", gettertritoryLevel.ToString());
            string getTertitoryLevel1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel1"))).ToString();

            string[] levelArray1 = new string[getTertitoryLevel1.Length];
            for (int level = 0; level < getTertitoryLevel1.Length; level++)
            {
                levelArray1[level] = getTertitoryLevel1[level].ToString();
            }

            territoriesLevel[1].text = "V " + levelArray1[0] + "." + levelArray1[1];

            if (PlayerPrefs.GetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1")) == 0)
            {
                Analytics.CustomEvent("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"));
                PlayerPrefs.SetInt("T2.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel1"), 1);
            }


            // Adds the pre-upgrade benefit: a benefit of 4 adds 4 to the total and then becomes 6
            // below.
            var gettertritoryTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1"));
            PlayerPrefs.SetString("territorytotal", gettertritoryTotal.ToString());
            commonlabelterritoryvalues();

            var gettertritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit1")) + BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesBenifit1", gettertritoryBenifit.ToString());
            territoriesBenifit[1].text = Calculations(PlayerPrefs.GetString("territoriesBenifit1"));

            var gettertritoryPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice1")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice1", gettertritoryPrice.ToString());
            territoriesPrice[1].text = Calculations(PlayerPrefs.GetString("territoriesPrice1"));

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("SanJoseCostaRicaFirstComment") == 0)
            {
                newGamePopup.SetActive(true);

                newGamePopupPages[0].SetActive(true);//page0-set2
                newGamePopupPages[1].SetActive(false);//page1-set2
                newGamePopupPages[2].SetActive(false);//page2-set2
                newGamePopupPages[3].SetActive(false);//page3-set2
                newGamePopupPages[4].SetActive(false);//page4-set2

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; ++i)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "プラットフォーム : PC";//set2
                newGamePopupTitleLabelUIn[0].value = string.Empty;//set2
                for (int i = 0; i < newGamePopupTitleLabel.Length; ++i)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;//set2
                }

                // Raises slot 1, matching this territory's index in the other arrays.
                newGamePopupBool[1] = true;//set2

                cdt.newGamePopupNoValue = true;//Common
                cdtc.newGamePopupNoValueComment = true;//common

                InvokeRepeating("SanJoseCostaRica", 1.0f, 1.0f);
                PlayerPrefs.SetInt("SanJoseCostaRicaFirstComment", 1);
            }

            for (int a = 0; a < 29; ++a)
            {
                territoriesTransperntBox[a].gameObject.SetActive(false);
            }

            // Leaves only box 1 active.
            territoriesTransperntBox[1].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }

    /// <summary>
    /// Same flow for slot 2, with keys ending in 2, analytics prefix "T3", a benefit step of 3 and
    /// the "LondonUnitedKingdom" invoke.
    /// </summary>
    public void LondonUnitedKingdomClick()
    {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")))
        {

            var getgamescore = BigInteger.Parse(PlayerPrefs.GetString("gamescore")) - BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2"));
            PlayerPrefs.SetString("gamescore", getgamescore.ToString());

            if (PlayerPrefs.GetString("gamescore").Length <= 6)
            {
                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
            }
            else
            {
                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
            }

            var gettertritoryLevel = BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2")) + BigInteger.Parse("1");
            PlayerPrefs.SetString("territoriesLevel2", gettertritoryLevel.ToString());
            string getTertitoryLevel1 = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel2"))).ToString();

            string[] levelArray1 = new string[getTertitoryLevel1.Length];
            for (int level = 0; level < getTertitoryLevel1.Length; level++)
            {
                levelArray1[level] = getTertitoryLevel1[level].ToString();
            }

            territoriesLevel[2].text = "V " + levelArray1[0] + "." + levelArray1[1];

            if (PlayerPrefs.GetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2")) == 0)
            {
                Analytics.CustomEvent("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"));
                PlayerPrefs.SetInt("T3.earth.lvl_" + PlayerPrefs.GetString("territoriesLevel2"), 1);
            }


            var gettertritoryTotal = BigInteger.Parse(PlayerPrefs.GetString("territorytotal")) + BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2"));
            PlayerPrefs.SetString("territorytotal", gettertritoryTotal.ToString());
            commonlabelterritoryvalues();

            // With a step of 3 the benefit runs 3, 6, 9, and each upgrade adds the value from
            // before its own increase to the total.
            var gettertritoryBenifit = BigInteger.Parse(PlayerPrefs.GetString("territoriesBenifit2")) + BigInteger.Parse("3");
            PlayerPrefs.SetString("territoriesBenifit2", gettertritoryBenifit.ToString());
            territoriesBenifit[2].text = Calculations(PlayerPrefs.GetString("territoriesBenifit2"));

            // Doubled after the purchase, so the next London upgrade costs twice what this one
            // did.
            var gettertritoryPrice = BigInteger.Parse(PlayerPrefs.GetString("territoriesPrice2")) * BigInteger.Parse("2");
            PlayerPrefs.SetString("territoriesPrice2", gettertritoryPrice.ToString());
            territoriesPrice[2].text = Calculations(PlayerPrefs.GetString("territoriesPrice2"));

            if (PlayerPrefs.GetInt("viewforthenewuser") == 1 && PlayerPrefs.GetInt("LondonUnitedKingdomFirstComment") == 0)
            {
                newGamePopup.SetActive(true);

                newGamePopupPages[0].SetActive(true);//page0-set3
                newGamePopupPages[1].SetActive(false);//page1-set3
                newGamePopupPages[2].SetActive(false);//page2-set3
                newGamePopupPages[3].SetActive(false);//page3-set3
                newGamePopupPages[4].SetActive(false);//page4-set3

                for (int i = 0; i < newGamePopupPageZeroTransperent.Length; ++i)
                {
                    newGamePopupPageZeroTransperent[i].gameObject.SetActive(false);
                }
                newGamePopupPageZeroTransperent[0].gameObject.SetActive(true);

                newGamePopupLabel[0].text = "プラットフォーム : PC";//set3
                newGamePopupTitleLabelUIn[0].value = string.Empty;//set3
                for (int i = 0; i < newGamePopupTitleLabel.Length; ++i)
                {
                    newGamePopupTitleLabel[i].text = string.Empty;//set3
                }

                // Raises slot 2 before the one-second invoke below is scheduled.
                newGamePopupBool[2] = true;//set3

                cdt.newGamePopupNoValue = true;//common
                cdtc.newGamePopupNoValueComment = true;//common

                InvokeRepeating("LondonUnitedKingdom", 1.0f, 1.0f);
                PlayerPrefs.SetInt("LondonUnitedKingdomFirstComment", 1);
            }

            for (int a = 0; a < 29; ++a)
            {
                territoriesTransperntBox[a].gameObject.SetActive(false);
            }

            // Leaves only box 2 active before commonTerritories runs.
            territoriesTransperntBox[2].gameObject.SetActive(true);
            commonTerritories();
        }
        else
        {
            storePopUp.SetActive(true);
        }
    }
}
