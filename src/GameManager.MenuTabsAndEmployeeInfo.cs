/*
 * Drives the game's main menu panels by switching GameObjects on and off and filling their texts
 * from PlayerPrefs: the operations panel, a store panel with store, settings and leaderboard tabs,
 * and an employee-info popup. The Click entry points act only when every panel and popup in a long
 * list is inactive, so only one overlay opens at a time. The TabClick methods switch inside a
 * panel that is already open and skip that check. State lives in PlayerPrefs keys (operation rows,
 * game score, sound and music, notification flags, employee names) and in shared fields such as
 * the three tab flags and magicbufferbool. Store content depends on device memory and on the score
 * tier.
 */
using UnityEngine;
using System.Text;



using SimpleJSON;
using UnityEngine.Advertisements;
using UnityEngine.Analytics;

using UnityEngine.SocialPlatforms;

using System.Numerics;
using UnityEngine.Networking;

using E7.Native;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Only hides the reputation panel; the tab flags set by the Operations methods keep their
    /// values.
    /// </summary>
    public void ReputationClose()
    {
        Reputation.SetActive(false);
    }


    /// <summary>
    /// Each call adds one to adBufferTimer, and nothing in this method resets or caps it.
    /// </summary>
    private void BufferTime()
    {
        adBufferTimer++;



    }


    /// <summary>
    /// Opens the operations panel from the main screen. The guard needs every listed panel and
    /// popup to be inactive, so a tap while any overlay is up does nothing. To keep a new popup
    /// from being covered, add it to this list and to the matching lists in StoreClick and
    /// RankingClick.
    /// </summary>
    public void OperationsClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
            && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
            && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf
            && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
            && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf
            && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
            && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf
            && !luckySpinBonusPopup.activeSelf)
        {
            Operations.SetActive(true);
            // Exactly one of the three tab flags is set true, which marks operations as the
            // current tab.
            territoryBool = false;
            reputationBool = false;
            operationBool = true;
            // Refreshes all 29 rows (indices 0 to 28) from keys "operationsPrice0" through
            // "operationsPrice28" and their benefit and level twins. OperationsPrice,
            // OperationsBenifit and OperationsLevel each need at least 29 elements, or this throws
            // IndexOutOfRangeException. Price and benefit strings pass through Calculations, while
            // the level string is shown as stored.
            for (int a = 0; a < 29; a++)
            {
                OperationsPrice[a].text = Calculations(PlayerPrefs.GetString("operationsPrice" + a));
                OperationsBenifit[a].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + a));
                OperationsLevel[a].text = PlayerPrefs.GetString("operationsLevel" + a);
            }



            // systemMemorySize is in megabytes. Only devices above 1100 MB get the purchase
            // toggle: if "autoclickerlifeonce" is 1 the farm-production offer replaces the
            // autoclicker offer, otherwise the reverse. At exactly 1100 MB or less, both objects
            // keep whatever active state they already had.
            if (SystemInfo.systemMemorySize > 1100)
            {
                if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
                {
                    farmproductioniap.SetActive(true);
                    autoClickerForveriap.SetActive(false);
                }
                else
                {
                    farmproductioniap.SetActive(false);
                    autoClickerForveriap.SetActive(true);
                }
            }

            commonOperations();

            // Counts openings from the main screen only; OperationsTabClick leaves this count
            // alone. A missing key reads as 0, so the first open stores 1.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);

            if (PlayerPrefs.GetInt("purchasednoads") == 0)
            {
            }
        }

    }

    /// <summary>
    /// Switches to operations from inside the menu group, so it skips the overlay guard and closes
    /// the reputation and territory panels itself. Otherwise it repeats the OperationsClick refresh
    /// without raising "menuclickCount".
    /// </summary>
    public void OperationsTabClick()
    {


        Operations.SetActive(true);

        Reputation.SetActive(false);
        Territory.SetActive(false);
        territoryBool = false;
        reputationBool = false;
        operationBool = true;
        // Same 29-row refresh as OperationsClick; if the row count changes, both loops must change
        // together.
        for (int a = 0; a < 29; a++)
        {
            OperationsPrice[a].text = Calculations(PlayerPrefs.GetString("operationsPrice" + a));
            OperationsBenifit[a].text = Calculations(PlayerPrefs.GetString("operationsBenifit" + a));
            OperationsLevel[a].text = PlayerPrefs.GetString("operationsLevel" + a);
        }



        // Same memory gate and purchase toggle as OperationsClick.
        if (SystemInfo.systemMemorySize > 1100)
        {
            if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
            {
                farmproductioniap.SetActive(true);
                autoClickerForveriap.SetActive(false);
            }
            else
            {
                farmproductioniap.SetActive(false);
                autoClickerForveriap.SetActive(true);
            }
        }

        commonOperations();



        if (PlayerPrefs.GetInt("purchasednoads") == 0)
        {
        }
    }

    /// <summary>
    /// Hides the panel only; operationBool stays true until another tab method changes it.
    /// </summary>
    public void OperationsClose()
    {
        Operations.SetActive(false);
    }

    /// <summary>
    /// Opens the store panel on its store tab, behind the same all-overlays-inactive guard as
    /// OperationsClick. It then lays out the items, sets the up and down states of the three tabs,
    /// and picks the boost labels by score tier. Last, it may show one pending store notification
    /// popup.
    /// </summary>
    public void StoreClick()
    {
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
            && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
            && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf
            && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
            && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf
            && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
            && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf
            && !luckySpinBonusPopup.activeSelf)
        {
            store.SetActive(true);
            // Below 1100 MB the first two store items are hidden, and items 2 to 6 move into a
            // column 140 units apart: -700, -840, -980, -1120, -1260. At 1100 MB or more nothing
            // moves, so the scene layout stays.
            if (SystemInfo.systemMemorySize < 1100)
            {
                storeItemsupdate[0].SetActive(false);
                storeItemsupdate[1].SetActive(false);
                storeItemsupdate[2].transform.localPosition = new Vector3(0, -700, 0);
                storeItemsupdate[3].transform.localPosition = new Vector3(0, -840, 0);
                storeItemsupdate[4].transform.localPosition = new Vector3(0, -980, 0);
                storeItemsupdate[5].transform.localPosition = new Vector3(0, -1120, 0);
                storeItemsupdate[6].transform.localPosition = new Vector3(0, -1260, 0);
            }

            // The store scroll is shown with its tab up. The settings and leaderboard scrolls are
            // hidden with their tabs down, so only one of the three tab pairs is in the up state.
            storeScroll.SetActive(true);
            settingScroll.SetActive(false);

            storeTabUp.SetActive(true);
            storeTabDown.SetActive(false);

            settingTabUp.SetActive(false);
            settingTabDown.SetActive(true);

            leaderboardScroll.SetActive(false);

            leaderboardTabUp.SetActive(false);
            leaderboardTabDown.SetActive(true);

            // The active watch-ad button appears only while "magicballshow" and
            // "magicballshowadbuffer" are both 0 and magicbufferbool is false; if any one of them
            // is set, the inactive version is shown instead.
            if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
            {
                storeWatchAdActive.SetActive(true);
                storeWatchAdActiveDeactive.SetActive(false);
            }
            else
            {
                storeWatchAdActive.SetActive(false);
                storeWatchAdActiveDeactive.SetActive(true);
            }

            // Picks the boost labels from the stored score. "gamescore" must hold an integer
            // string that BigInteger.Parse accepts, or this throws. Each tier's upper bound is
            // 1000 times the one before and is inclusive, so exactly 10,000,000 lands in this
            // first tier and 10,000,001 in the next. For example, 50,000,000 is above 10^7 and at
            // most 10^10, giving the second set. A negative score matches no branch and leaves the
            // previous labels in place.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000"))
            {
                storeCashBoost.text = "2M獲得";
                storeExtraBoost.text = "6M獲得";
                storeCrazyBoost.text = "1B獲得";
                storeSuperCrazyBoost.text = "10B獲得";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000"))
            {
                storeCashBoost.text = "2B獲得";
                storeExtraBoost.text = "6B獲得";
                storeCrazyBoost.text = "1KB獲得";
                storeSuperCrazyBoost.text = "10KB獲得";
            }

            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000"))
            {
                storeCashBoost.text = "200B獲得";
                storeExtraBoost.text = "600B獲得";
                storeCrazyBoost.text = "1MB獲得";
                storeSuperCrazyBoost.text = "10MB獲得";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000"))
            {
                storeCashBoost.text = "200KB獲得";
                storeExtraBoost.text = "600KB獲得";
                storeCrazyBoost.text = "100MB獲得";
                storeSuperCrazyBoost.text = "1BB獲得";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000"))
            {
                storeCashBoost.text = "200MB獲得";
                storeExtraBoost.text = "600MB獲得";
                storeCrazyBoost.text = "100BB獲得";
                storeSuperCrazyBoost.text = "1MBB獲得";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000000"))
            {
                storeCashBoost.text = "200BB獲得";
                storeExtraBoost.text = "600BB獲得";
                storeCrazyBoost.text = "1MBB獲得";
                storeSuperCrazyBoost.text = "100MBB獲得";
            }
            else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000000"))
            {
                storeCashBoost.text = "200KBB獲得";
                storeExtraBoost.text = "600KBB獲得";
                storeCrazyBoost.text = "100MBB獲得";
                storeSuperCrazyBoost.text = "1BBB獲得";
            }


            // Per open, only the highest-numbered "firsttimeN" key that equals 1 is handled. Its
            // store icon is hidden, the notification popup is shown, and the key moves to 2 so
            // this chain skips it later. If "firsttime3" and "firsttime5" are both 1, the first
            // open handles 5 and the next handles 3; keys at 0 or 2 are passed over. The popup is
            // itself in the guard lists, so while it shows, no guarded Click method opens
            // anything.
            if (PlayerPrefs.GetInt("firsttime7") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime7", 2);
            }

            else if (PlayerPrefs.GetInt("firsttime6") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime6", 2);
            }

            else if (PlayerPrefs.GetInt("firsttime5") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime5", 2);
            }

            else if (PlayerPrefs.GetInt("firsttime4") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime4", 2);
            }

            else if (PlayerPrefs.GetInt("firsttime3") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime3", 2);
            }

            else if (PlayerPrefs.GetInt("firsttime2") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime2", 2);
            }

            else if (PlayerPrefs.GetInt("firsttime1") == 1)
            {
                storeNofificationIcon.SetActive(false);
                storeNofificationIconPopup.SetActive(true);
                PlayerPrefs.SetInt("firsttime1", 2);
            }
        }
       
    }
    /// <summary>
    /// Hides the notification popup, one of the overlays the guarded Click methods check before
    /// they act.
    /// </summary>
    public void storeNofificationIconPopupClose()
    {
        storeNofificationIconPopup.SetActive(false);
    }

    /// <summary>
    /// Returns to the store tab from the settings or leaderboard tab. It repeats the StoreClick
    /// layout, watch-ad and label steps but not the notification chain, so pending notifications
    /// appear only through StoreClick.
    /// </summary>
    public void StoreTabClick()
    {
        storeScroll.SetActive(true);
        settingScroll.SetActive(false);


        storeTabUp.SetActive(true);
        storeTabDown.SetActive(false);

        settingTabUp.SetActive(false);
        settingTabDown.SetActive(true);

        leaderboardScroll.SetActive(false);

        leaderboardTabUp.SetActive(false);
        leaderboardTabDown.SetActive(true);

        // Same low-memory layout as StoreClick: two items hidden, the rest stacked 140 units apart
        // from -700.
        if (SystemInfo.systemMemorySize < 1100)
        {
            storeItemsupdate[0].SetActive(false);
            storeItemsupdate[1].SetActive(false);
            storeItemsupdate[2].transform.localPosition = new Vector3(0, -700, 0);
            storeItemsupdate[3].transform.localPosition = new Vector3(0, -840, 0);
            storeItemsupdate[4].transform.localPosition = new Vector3(0, -980, 0);
            storeItemsupdate[5].transform.localPosition = new Vector3(0, -1120, 0);
            storeItemsupdate[6].transform.localPosition = new Vector3(0, -1260, 0);
        }


        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && !magicbufferbool)
        {
            storeWatchAdActive.SetActive(true);
            storeWatchAdActiveDeactive.SetActive(false);
        }

        else
        {
            storeWatchAdActive.SetActive(false);
            storeWatchAdActiveDeactive.SetActive(true);
        }


        // Same score tiers and label strings as StoreClick; the two copies must stay in step when
        // a tier or label changes.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000"))
        {
            storeCashBoost.text = "2M獲得";
            storeExtraBoost.text = "6M獲得";
            storeCrazyBoost.text = "1B獲得";
            storeSuperCrazyBoost.text = "10B獲得";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000"))
        {
            storeCashBoost.text = "2B獲得";
            storeExtraBoost.text = "6B獲得";
            storeCrazyBoost.text = "1KB獲得";
            storeSuperCrazyBoost.text = "10KB獲得";
        }

        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000"))
        {
            storeCashBoost.text = "200B獲得";
            storeExtraBoost.text = "600B獲得";
            storeCrazyBoost.text = "1MB獲得";
            storeSuperCrazyBoost.text = "10MB獲得";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000"))
        {
            storeCashBoost.text = "200KB獲得";
            storeExtraBoost.text = "600KB獲得";
            storeCrazyBoost.text = "100MB獲得";
            storeSuperCrazyBoost.text = "1BB獲得";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000"))
        {
            storeCashBoost.text = "200MB獲得";
            storeExtraBoost.text = "600MB獲得";
            storeCrazyBoost.text = "100BB獲得";
            storeSuperCrazyBoost.text = "1MBB獲得";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000000"))
        {
            storeCashBoost.text = "200BB獲得";
            storeExtraBoost.text = "600BB獲得";
            storeCrazyBoost.text = "1MBB獲得";
            storeSuperCrazyBoost.text = "100MBB獲得";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000000"))
        {
            storeCashBoost.text = "200KBB獲得";
            storeExtraBoost.text = "600KBB獲得";
            storeCrazyBoost.text = "100MBB獲得";
            storeSuperCrazyBoost.text = "1BBB獲得";
        }
    }
    /// <summary>
    /// Hides the store panel only, so its scrolls and tabs keep their last states.
    /// </summary>
    public void StoreClose()
    {
        store.SetActive(false);
    }

    /// <summary>
    /// Opens the store from the store popup without the overlay guard. It closes the popup and the
    /// three main menu panels but sets no tab, layout or labels, so the store shows whatever state
    /// its objects were last left in.
    /// </summary>
    public void StorePopUPClick()
    {

        store.SetActive(true);
        storePopUp.SetActive(false);

        Reputation.SetActive(false);
        Operations.SetActive(false);
        Territory.SetActive(false);
    }
    public void StorePopUPClose()
    {
        storePopUp.SetActive(false);
    }


    //////// ranking ////////
    public void RankingClick()
    {
        // Despite its name, this opens the store panel on its settings tab, behind the same
        // overlay guard as StoreClick. Only the settings scroll is made visible, then the sound
        // and music icons are synced from PlayerPrefs.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf && !ClaimGift.activeSelf
            && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf
            && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf
            && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
            && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf
            && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
            && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf
            && !luckySpinBonusPopup.activeSelf)
        {
            store.SetActive(true);
            storeScroll.SetActive(false);
            settingScroll.SetActive(true);

            storeTabUp.SetActive(false);
            storeTabDown.SetActive(true);

            settingTabUp.SetActive(true);
            settingTabDown.SetActive(false);

            leaderboardScroll.SetActive(false);

            leaderboardTabUp.SetActive(false);
            leaderboardTabDown.SetActive(true);

            // "sound" and "music" are read as 0 or 1. Any other value, including a missing key
            // after the prefs are changed elsewhere, matches neither test, and both icons of that
            // pair keep their previous state.
            if (PlayerPrefs.GetInt("sound") == 0)
            {
                Soundon.SetActive(false);
                Soundoff.SetActive(true);
            }

            if (PlayerPrefs.GetInt("sound") == 1)
            {
                Soundon.SetActive(true);
                Soundoff.SetActive(false);
            }

            if (PlayerPrefs.GetInt("music") == 0)
            {
                Musicon.SetActive(false);
                Musicoff.SetActive(true);
            }

            if (PlayerPrefs.GetInt("music") == 1)
            {
                Musicon.SetActive(true);
                Musicoff.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Switches to the settings tab inside the open store panel, without the guard, using the same
    /// tab states and icon sync as RankingClick.
    /// </summary>
    public void RankingTabClick()
    {
        storeScroll.SetActive(false);
        settingScroll.SetActive(true);

        storeTabUp.SetActive(false);
        storeTabDown.SetActive(true);

        settingTabUp.SetActive(true);
        settingTabDown.SetActive(false);

        leaderboardScroll.SetActive(false);

        leaderboardTabUp.SetActive(false);
        leaderboardTabDown.SetActive(true);

        if (PlayerPrefs.GetInt("sound") == 0)
        {
            Soundon.SetActive(false);
            Soundoff.SetActive(true);
        }

        if (PlayerPrefs.GetInt("sound") == 1)
        {
            Soundon.SetActive(true);
            Soundoff.SetActive(false);
        }

        if (PlayerPrefs.GetInt("music") == 0)
        {
            Musicon.SetActive(false);
            Musicoff.SetActive(true);
        }

        if (PlayerPrefs.GetInt("music") == 1)
        {
            Musicon.SetActive(true);
            Musicoff.SetActive(false);
        }
    }


    /// <summary>
    /// Switches to the leaderboard tab by hiding the store and settings scrolls and raising the
    /// leaderboard tab. It also syncs the sound and music icons, though the settings scroll is
    /// hidden. It then shows the score through Calculations, calls leaderBoardCalculation, and logs
    /// an Analytics custom event on every open.
    /// </summary>
    public void leaderboardTabClick()
    {
        storeScroll.SetActive(false);
        settingScroll.SetActive(false);

        storeTabUp.SetActive(false);
        storeTabDown.SetActive(true);

        settingTabUp.SetActive(false);
        settingTabDown.SetActive(true);

        leaderboardScroll.SetActive(true);

        leaderboardTabUp.SetActive(true);
        leaderboardTabDown.SetActive(false);


        if (PlayerPrefs.GetInt("sound") == 0)
        {
            Soundon.SetActive(false);
            Soundoff.SetActive(true);
        }

        if (PlayerPrefs.GetInt("sound") == 1)
        {
            Soundon.SetActive(true);
            Soundoff.SetActive(false);
        }

        if (PlayerPrefs.GetInt("music") == 0)
        {
            Musicon.SetActive(false);
            Musicoff.SetActive(true);
        }

        if (PlayerPrefs.GetInt("music") == 1)
        {
            Musicon.SetActive(true);
            Musicoff.SetActive(false);
        }
        leaderBoardPlayerScore.text = Calculations(PlayerPrefs.GetString("gamescore"));
        leaderBoardCalculation();

        Analytics.CustomEvent("leaderboard.earth");
    }

    //////// ranking ////////

    public void employeeInfoEdit1Click()
    {
        // Each employeeInfoEditNClick opens the info popup with exactly one page visible: it hides
        // every reputationInfoObject entry, then shows page N-1. Hiding all pages first keeps the
        // previously opened page from staying visible. This first button picks the founder's name
        // key from the gender objects.
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[0].SetActive(true);

        // The founder name is stored under two keys, one per gender. If founderMale is active, the
        // male name is used. If founderFemale is also active, its branch runs second and
        // overwrites it. If neither is active, the name texts keep their old values.
        if (founderMale.activeSelf)
        {
            // The same stored name goes to the main label's text and to the popup field's value,
            // so editing starts from the saved name.
            reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfoname0");
            reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfoname0");
        }

        if (founderFemale.activeSelf)
        {
            reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfonameFEMALE");
            reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfonameFEMALE");
        }
    }
    /// <summary>
    /// Button N uses page and name index N-1 and the key "employeeinfoname" followed by N-1; here
    /// that is index 1 and "employeeinfoname1".
    /// </summary>
    public void employeeInfoEdit2Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[1].SetActive(true);

        reputationMainNames[1].text = PlayerPrefs.GetString("employeeinfoname1");
        reputationPpoUpNames[1].value = PlayerPrefs.GetString("employeeinfoname1");
    }
    /// <summary>
    /// Index 2, key "employeeinfoname2", same show-one-page steps as the other buttons.
    /// </summary>
    public void employeeInfoEdit3Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[2].SetActive(true);

        reputationMainNames[2].text = PlayerPrefs.GetString("employeeinfoname2");
        reputationPpoUpNames[2].value = PlayerPrefs.GetString("employeeinfoname2");
    }

    public void employeeInfoEdit4Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[3].SetActive(true);

        reputationMainNames[3].text = PlayerPrefs.GetString("employeeinfoname3");
        reputationPpoUpNames[3].value = PlayerPrefs.GetString("employeeinfoname3");
    }
    /// <summary>
    /// Index 4 with "employeeinfoname4"; the loop hides all entries first, so it also needs
    /// reputationInfoObject to be non-null.
    /// </summary>
    public void employeeInfoEdit5Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[4].SetActive(true);

        reputationMainNames[4].text = PlayerPrefs.GetString("employeeinfoname4");
        reputationPpoUpNames[4].value = PlayerPrefs.GetString("employeeinfoname4");
    }
    public void employeeInfoEdit6Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[5].SetActive(true);

        reputationMainNames[5].text = PlayerPrefs.GetString("employeeinfoname5");
        reputationPpoUpNames[5].value = PlayerPrefs.GetString("employeeinfoname5");
    }
    public void employeeInfoEdit7Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[6].SetActive(true);

        reputationMainNames[6].text = PlayerPrefs.GetString("employeeinfoname6");
        reputationPpoUpNames[6].value = PlayerPrefs.GetString("employeeinfoname6");
    }
    public void employeeInfoEdit8Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[7].SetActive(true);

        reputationMainNames[7].text = PlayerPrefs.GetString("employeeinfoname7");
        reputationPpoUpNames[7].value = PlayerPrefs.GetString("employeeinfoname7");
    }
    /// <summary>
    /// Index 8 with "employeeinfoname8".
    /// </summary>
    public void employeeInfoEdit9Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[8].SetActive(true);

        reputationMainNames[8].text = PlayerPrefs.GetString("employeeinfoname8");
        reputationPpoUpNames[8].value = PlayerPrefs.GetString("employeeinfoname8");
    }
    public void employeeInfoEdit10Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[9].SetActive(true);

        reputationMainNames[9].text = PlayerPrefs.GetString("employeeinfoname9");
        reputationPpoUpNames[9].value = PlayerPrefs.GetString("employeeinfoname9");
    }
    public void employeeInfoEdit11Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[10].SetActive(true);

        reputationMainNames[10].text = PlayerPrefs.GetString("employeeinfoname10");
        reputationPpoUpNames[10].value = PlayerPrefs.GetString("employeeinfoname10");
    }
    /// <summary>
    /// Index 11 with "employeeinfoname11"; from button 11 on, the key suffix has two digits.
    /// </summary>
    public void employeeInfoEdit12Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[11].SetActive(true);

        reputationMainNames[11].text = PlayerPrefs.GetString("employeeinfoname11");
        reputationPpoUpNames[11].value = PlayerPrefs.GetString("employeeinfoname11");
    }
    public void employeeInfoEdit13Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[12].SetActive(true);

        reputationMainNames[12].text = PlayerPrefs.GetString("employeeinfoname12");
        reputationPpoUpNames[12].value = PlayerPrefs.GetString("employeeinfoname12");
    }
    public void employeeInfoEdit14Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[13].SetActive(true);

        reputationMainNames[13].text = PlayerPrefs.GetString("employeeinfoname13");
        reputationPpoUpNames[13].value = PlayerPrefs.GetString("employeeinfoname13");
    }
    public void employeeInfoEdit15Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[14].SetActive(true);

        reputationMainNames[14].text = PlayerPrefs.GetString("employeeinfoname14");
        reputationPpoUpNames[14].value = PlayerPrefs.GetString("employeeinfoname14");
    }
    /// <summary>
    /// The last button uses index 15 and "employeeinfoname15", so reputationInfoObject,
    /// reputationMainNames and reputationPpoUpNames each need at least 16 entries.
    /// </summary>
    public void employeeInfoEdit16Click()
    {
        employeeInfoPopup.SetActive(true);

        for (int i = 0; i < reputationInfoObject.Length; i++)
        {
            reputationInfoObject[i].SetActive(false);
        }

        reputationInfoObject[15].SetActive(true);

        reputationMainNames[15].text = PlayerPrefs.GetString("employeeinfoname15");
        reputationPpoUpNames[15].value = PlayerPrefs.GetString("employeeinfoname15");
    }
}
