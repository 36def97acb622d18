/*
 * Opens and fills the territory and reputation tabs of a menu, reading everything from PlayerPrefs
 * keys that end in a row index. TeritoryClick and ReputationClick open a tab only when none of a
 * long list of panels and popups is showing. TeritoryTabClick and ReputationTabClick switch
 * straight between the territory, operations and reputation tabs without that check. Each opener
 * rewrites 29 rows of labels and sets territoryBool, reputationBool and operationBool so only the
 * opened tab's flag is true. It then calls commonTerritories or commonReputation. Saved levels and
 * scores are parsed as they are read, so a non-numeric value throws after the panel has already
 * been activated.
 */
using UnityEngine;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System;
using System.Numerics;

public partial class GameManager : MonoBehaviour {
    #region BUTTON EVENTS
    /// <summary>
    /// Opens the territory tab from a menu button, but only when no other listed panel or popup is
    /// active. If the tab opens, it counts the click in menuclickCount.
    /// </summary>
    public void TeritoryClick()
    {
        // Every listed GameObject must be inactive for anything to happen. If even one is showing,
        // the click is ignored with no feedback, so a new popup that should block this button has
        // to be added to this condition.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf &&
           !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf &&
           !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf &&
           !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf &&
           !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
           && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf
           && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf
           && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf
           && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf
            )
        {
            // The panel is shown before its rows are filled. An exception in the loop below
            // therefore leaves it visible with stale labels. The three flags record which tab is
            // current.
            Territory.SetActive(true);
            territoryBool = true;
            reputationBool = false;
            operationBool = false;
            // The row count is fixed at 29, so every territory array used below must hold at least
            // 29 elements. PlayerPrefs must also have keys for indexes 0 to 28.
            for (int i = 0; i < 29; i++)
            {
                // Price and benefit are stored as strings and passed through Calculations before
                // display. They are not parsed here, so any saved text reaches Calculations
                // unchanged.
                territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
                territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
                // The level is shown as a version-style label. Adding 10 and splitting the decimal
                // digits gives level 3 → 13 → "V 1.3", and level 0 → 10 → "V 1.0".
                string convert = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + i))).ToString();
                string[] MagicArray = new string[convert.Length];
                for (int j = 0; j < convert.Length; j++)
                {
                    MagicArray[j] = convert[j].ToString();
                }
                // Only the first two digits of the sum are used. The sum must have at least two
                // digits, which holds whenever the saved level is zero or more.
                territoriesLevel[i].text = "V " + MagicArray[0] + "." + MagicArray[1];
                // These two labels do not depend on the row index, so each pass writes the same
                // saved player name and badge name.
                channelLabel.text = PlayerPrefs.GetString("playername");
                iconLabel.text = PlayerPrefs.GetString("profilebadgename");
                newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
                // Here the same level is parsed as an int, not a BigInteger, so it must fit in 32
                // bits. A level of 1 or more shows the titled item for the row, and 0 or less
                // shows the untitled one.
                if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
                {
                    newGamePopupItemsTittled[i].SetActive(true);
                    newGamePopupItemsUnTittled[i].SetActive(false);
                }
                else
                {
                    newGamePopupItemsTittled[i].SetActive(false);
                    newGamePopupItemsUnTittled[i].SetActive(true);
                }
                // The saved icon name picks which of two sprite widgets displays it. A name from
                // this first list goes to the first sprite and hides the second.
                if (PlayerPrefs.GetString("newgameiconnames" + i) == "teeth_fighter" || PlayerPrefs.GetString("newgameiconnames" + i) == "warcrap_III" || PlayerPrefs.GetString("newgameiconnames" + i) == "dump_strump"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "app_icon" || PlayerPrefs.GetString("newgameiconnames" + i) == "pacman"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "covert_strike" || PlayerPrefs.GetString("newgameiconnames" + i) == "slappy_bird" || PlayerPrefs.GetString("newgameiconnames" + i) == "butt_crack"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "fat_pack_boy_ride" || PlayerPrefs.GetString("newgameiconnames" + i) == "pirate_queen"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "presidet_evil" || PlayerPrefs.GetString("newgameiconnames" + i) == "queen_kong" || PlayerPrefs.GetString("newgameiconnames" + i) == "legend_of_elda"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "hey_day" || PlayerPrefs.GetString("newgameiconnames" + i) == "draw_nothing" || PlayerPrefs.GetString("newgameiconnames" + i) == "stonic_bash"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "crossy_hen" || PlayerPrefs.GetString("newgameiconnames" + i) == "bummer_man" || PlayerPrefs.GetString("newgameiconnames" + i) == "pokeman" || PlayerPrefs.GetString("newgameiconnames" + i) == "trillionaire"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "star_crap" || PlayerPrefs.GetString("newgameiconnames" + i) == "tomb_rider" || PlayerPrefs.GetString("newgameiconnames" + i) == "trivia_creak" || PlayerPrefs.GetString("newgameiconnames" + i) == "candy_crash"
                || PlayerPrefs.GetString("newgameiconnames" + i) == "cellphone_strike" || PlayerPrefs.GetString("newgameiconnames" + i) == "mad_bird" || PlayerPrefs.GetString("newgameiconnames" + i) == "clans_in_clash" || PlayerPrefs.GetString("newgameiconnames" + i) == "clash_royale" || PlayerPrefs.GetString("newgameiconnames" + i) == "war_of_games"
                )
                {
                    // The chosen sprite widget gets the saved name as its spriteName. A name found
                    // in neither list changes neither sprite, so the row keeps whatever state it
                    // had before.
                    newGamePopupTerritories1Sprite[i].gameObject.SetActive(true);
                    newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
                    newGamePopupTerritories1Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
                }
                else if (PlayerPrefs.GetString("newgameiconnames" + i) == "icon_back_pack" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_basketball" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_bike_racing"
                                || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_building" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_car_racing"
                                || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_chess" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_dog" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fairy" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_farm"
                                || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_food_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fps_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_knight_like" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_minecraft_like"
                                || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_moba" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_monster_style" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_ninja" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_poker"
                                || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_puzzle_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_sinper" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_slingshot" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_soccer"
                                || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_space_invader" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_unicorn" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_war_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_street_fighter_like"
                                || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wizard" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_zombie" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wrestling" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_tower_defense"
                                )
                {
                    // Names from the second list, all prefixed "icon_", go to the second sprite
                    // widget, and the first is hidden.
                    newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
                    newGamePopupTerritories2Sprite[i].gameObject.SetActive(true);
                    newGamePopupTerritories2Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
                }
            }
            // commonTerritories runs only after all 29 rows are filled, so it sees the updated
            // labels.
            commonTerritories();
            // The saved counter is read, incremented and written back on every successful open of
            // this tab through this button.
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        }
    }
    /// <summary>
    /// Switches to the territory tab from inside the menu. It skips the popup check, explicitly
    /// hides the two sibling tabs, and does not touch menuclickCount.
    /// </summary>
    public void TeritoryTabClick()
    {
        // Hiding Operations and Reputation keeps exactly one of the three tabs visible. This
        // matches the flags set just below.
        Territory.SetActive(true);
        Operations.SetActive(false);
        Reputation.SetActive(false);
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
        // The per-row refresh matches TeritoryClick, so a change to the row layout or keys has to
        // be made in both places.
        for (int i = 0; i < 29; i++)
        {
            territoriesPrice[i].text = Calculations(PlayerPrefs.GetString("territoriesPrice" + i));
            territoriesBenifit[i].text = Calculations(PlayerPrefs.GetString("territoriesBenifit" + i));
            // Example: a saved level of 12 gives 22, which displays as "V 2.2". The same two-digit
            // precondition as in TeritoryClick applies.
            string convert = (10 + BigInteger.Parse(PlayerPrefs.GetString("territoriesLevel" + i))).ToString();
            string[] MagicArray = new string[convert.Length];
            for (int j = 0; j < convert.Length; j++)
            {
                MagicArray[j] = convert[j].ToString();
            }
            territoriesLevel[i].text = "V " + MagicArray[0] + "." + MagicArray[1];
            channelLabel.text = PlayerPrefs.GetString("playername");
            iconLabel.text = PlayerPrefs.GetString("profilebadgename");
            newGamePopupTerritoriesLabel[i].text = PlayerPrefs.GetString("newgameiconlabelnames" + i);
            // The saved level must fit in an int here, even though the line above accepts any
            // BigInteger.
            if (int.Parse(PlayerPrefs.GetString("territoriesLevel" + i)) >= 1)
            {
                newGamePopupItemsTittled[i].SetActive(true);
                newGamePopupItemsUnTittled[i].SetActive(false);
            }
            else
            {
                newGamePopupItemsTittled[i].SetActive(false);
                newGamePopupItemsUnTittled[i].SetActive(true);
            }
            // The first list selects the first sprite widget and the "icon_" list selects the
            // second. A name in neither list leaves both widgets as they were.
            if (PlayerPrefs.GetString("newgameiconnames" + i) == "teeth_fighter" || PlayerPrefs.GetString("newgameiconnames" + i) == "warcrap_III" || PlayerPrefs.GetString("newgameiconnames" + i) == "dump_strump"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "app_icon" || PlayerPrefs.GetString("newgameiconnames" + i) == "pacman"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "covert_strike" || PlayerPrefs.GetString("newgameiconnames" + i) == "slappy_bird" || PlayerPrefs.GetString("newgameiconnames" + i) == "butt_crack"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "fat_pack_boy_ride" || PlayerPrefs.GetString("newgameiconnames" + i) == "pirate_queen"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "presidet_evil" || PlayerPrefs.GetString("newgameiconnames" + i) == "queen_kong" || PlayerPrefs.GetString("newgameiconnames" + i) == "legend_of_elda"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "hey_day" || PlayerPrefs.GetString("newgameiconnames" + i) == "draw_nothing" || PlayerPrefs.GetString("newgameiconnames" + i) == "stonic_bash"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "crossy_hen" || PlayerPrefs.GetString("newgameiconnames" + i) == "bummer_man" || PlayerPrefs.GetString("newgameiconnames" + i) == "pokeman" || PlayerPrefs.GetString("newgameiconnames" + i) == "trillionaire"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "star_crap" || PlayerPrefs.GetString("newgameiconnames" + i) == "tomb_rider" || PlayerPrefs.GetString("newgameiconnames" + i) == "trivia_creak" || PlayerPrefs.GetString("newgameiconnames" + i) == "candy_crash"
            || PlayerPrefs.GetString("newgameiconnames" + i) == "cellphone_strike" || PlayerPrefs.GetString("newgameiconnames" + i) == "mad_bird" || PlayerPrefs.GetString("newgameiconnames" + i) == "clans_in_clash" || PlayerPrefs.GetString("newgameiconnames" + i) == "clash_royale" || PlayerPrefs.GetString("newgameiconnames" + i) == "war_of_games"
            )
            {
                newGamePopupTerritories1Sprite[i].gameObject.SetActive(true);
                newGamePopupTerritories2Sprite[i].gameObject.SetActive(false);
                newGamePopupTerritories1Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
            }
            else if (PlayerPrefs.GetString("newgameiconnames" + i) == "icon_back_pack" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_basketball" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_bike_racing"
                            || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_building" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_car_racing"
                            || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_chess" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_dog" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fairy" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_farm"
                            || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_food_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_fps_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_knight_like" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_minecraft_like"
                            || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_moba" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_monster_style" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_ninja" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_poker"
                            || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_puzzle_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_sinper" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_slingshot" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_soccer"
                            || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_space_invader" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_unicorn" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_war_game" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_street_fighter_like"
                            || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wizard" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_zombie" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_wrestling" || PlayerPrefs.GetString("newgameiconnames" + i) == "icon_tower_defense"
                            )
            {
                newGamePopupTerritories1Sprite[i].gameObject.SetActive(false);
                newGamePopupTerritories2Sprite[i].gameObject.SetActive(true);
                newGamePopupTerritories2Sprite[i].spriteName = PlayerPrefs.GetString("newgameiconnames" + i);
            }
        }
        // No menuclickCount increment follows, unlike the other openers in this file.
        commonTerritories();
    }
    /// <summary>
    /// Hides only the territory panel. territoryBool and the other flags keep their values until
    /// another opener sets them.
    /// </summary>
    public void TeritoryClose()
    {
        Territory.SetActive(false);
    }

    /// <summary>
    /// Opens the reputation tab from a menu button under the same popup check as TeritoryClick. It
    /// then fills 29 reputation rows, applies saved lock states, counts the click, and sets the
    /// cash-boost label from the saved score.
    /// </summary>
    public void ReputationClick()
    {
        // The condition matches the one in TeritoryClick. A popup that should block both buttons
        // must be added to both.
        if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf && !store.activeSelf &&
           !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf && !inlinewebView.activeSelf &&
           !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf && !fbiRed.activeSelf && !fbiclaimReward.activeSelf &&
           !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf && !tutorial3.activeSelf &&
           !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf  && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
           && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf && !noAdPopUpCust.activeSelf
           && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf
           && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf
           && !moreGamesPopup.activeSelf && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf
            )
        {
            // The panel is activated before any parsing, so a bad saved gamescore further down
            // throws after the tab is already on screen.
            Reputation.SetActive(true);
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
            // The fixed bound of 29 requires every reputation array indexed in this loop to hold
            // at least 29 elements.
            for (int i = 0; i < 29; i++)
            {
                // The level label is the saved string after a fixed prefix, with no parsing, so
                // any stored text appears as it is.
                reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
                reputationLevel[i].text = "レベル " + PlayerPrefs.GetString("reputationLevel" + i);
                // bongBarValue0 is read again in each else-if test. A value outside 1 to 4,
                // including 0 or 5, falls through to the last branch.
                if (PlayerPrefs.GetInt("bongBarValue0") == 4)
                {
                    // A saved benefit containing "コンプリート" shows the completed label instead of
                    // a percentage. This check only runs for bar values 1 to 4; in the else branch
                    // the raw text shows as it is.
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                    {
                        reputationBenifit[i].text = "コンプリート";
                    }
                    else
                    {
                        // The bonus is appended as text, not computed. A saved benefit "X" becomes
                        // "X + 20 % ", including the trailing space.
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                    {
                        reputationBenifit[i].text = "コンプリート";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                    {
                        reputationBenifit[i].text = "コンプリート";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % ";
                    }
                }
                else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
                {
                    if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                    {
                        reputationBenifit[i].text = "コンプリート";
                    }
                    else
                    {
                        reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % ";
                    }
                }
                else
                {
                    // With no matching bar value, even a benefit containing "コンプリート" shows its
                    // full saved text, not just that word.
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
                }
                // The main label and the popup value both take the same saved employee name for
                // the row.
                reputationMainNames[i].text = PlayerPrefs.GetString("employeeinfoname" + i);
                reputationPpoUpNames[i].value = PlayerPrefs.GetString("employeeinfoname" + i);
                // When founderFemale is active, row 0 is overwritten with the FEMALE-suffixed
                // name. This runs on every pass, but only index 0 ever changes.
                if (founderFemale.activeSelf)
                {
                    reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfonameFEMALE");
                    reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfonameFEMALE");
                }
                
            }
            // This loop is bounded by reputationLock.Length, not 29. reputationBenifit and
            // reputationInfo must be at least as long as reputationLock.
            for (int i = 0; i < reputationLock.Length; i++)
            {
                // A saved value of exactly 1 unlocks the row, hiding the lock and showing the
                // benefit and info. Any other value, including an unset key, shows the lock and
                // hides them.
                if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
                {
                    reputationLock[i].gameObject.SetActive(false);
                    reputationBenifit[i].gameObject.SetActive(true);
                    reputationInfo[i].SetActive(true);
                }
                else
                {
                    reputationLock[i].gameObject.SetActive(true);
                    reputationBenifit[i].gameObject.SetActive(false);
                    reputationInfo[i].SetActive(false);
                }
            }
            // commonReputation runs after the rows and lock states are applied. The click counter
            // is then incremented and saved.
            commonReputation();
            PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
            // The cash-boost label depends on the saved score, with inclusive upper bounds at
            // powers of ten: 10^7, 10^10, 10^13, 10^16, 10^19 and 10^22. Example: a score of
            // 5,000,000,000 fails the first range and falls in the second, giving "2B獲得".
            // gamescore must parse as an integer, or BigInteger.Parse throws.
            if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000"))
                        {
                            // The lowest range starts at 0. A negative score matches no branch and
                            // leaves the label with its previous text.
                            reputationCashBoost.text = "2M獲得";
                        }
                        
                    else  if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >BigInteger.Parse ("10000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000"))
                        {
                            // This range covers scores above 10^7 up to and including 10^10.
                            reputationCashBoost.text = "2B獲得";
                        }
                        
                    else  if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >BigInteger.Parse ("10000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000"))
                        {
                            // This range covers scores above 10^10 up to and including 10^13.
                            reputationCashBoost.text = "200B獲得";
                        }


                    else  if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >BigInteger.Parse ("10000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000"))
                        {
                            // This range covers scores above 10^13 up to and including 10^16.
                            reputationCashBoost.text = "200KB獲得";
                        }


                    else  if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >BigInteger.Parse ("10000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000"))
                        {
                            // This range covers scores above 10^16 up to and including 10^19.
                            reputationCashBoost.text = "200MB獲得";
                        }

                  else  if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >BigInteger.Parse ("10000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000000"))
                        {
                            // This range covers scores above 10^19 up to and including 10^22.
                            reputationCashBoost.text = "200BB獲得";
                        }
                    else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000000"))
                        {
                            // The top range has no upper bound, so any score above 10^22 shows
                            // this label.
                            reputationCashBoost.text = "200KBB獲得";				

                        }
            // The flags are set again to the same values assigned when the panel opened, so this
            // tab stays marked as current after the rows are filled.
            territoryBool = false;
            reputationBool = true;
            operationBool = false;
        }
    }

    /// <summary>
    /// Switches to the reputation tab from inside the menu, hiding the territory and operations
    /// tabs without the popup check. Unlike TeritoryTabClick, it still increments menuclickCount.
    /// </summary>
    public void ReputationTabClick()
    {
        // Explicitly hiding the sibling tabs keeps a single tab visible, which ReputationClick
        // does not need because it only runs when none is open.
        Reputation.SetActive(true);
        Operations.SetActive(false);
        Territory.SetActive(false);
        territoryBool = false;
        reputationBool = true;
        operationBool = false;
        for (int i = 0; i < 29; i++)
        {
            // The row refresh matches ReputationClick's, so key names and array sizes must stay in
            // step between the two methods.
            reputationPrice[i].text = Calculations(PlayerPrefs.GetString("reputationPrice" + i));
            reputationLevel[i].text = "レベル " + PlayerPrefs.GetString("reputationLevel" + i);
            // bongBarValue0 from 1 to 4 adds a 5 to 20 % tag to each benefit, unless that benefit
            // contains "コンプリート". Any other value shows the saved text unchanged.
            if (PlayerPrefs.GetInt("bongBarValue0") == 4)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                {
                    reputationBenifit[i].text = "コンプリート";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 20 % ";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 3)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                {
                    reputationBenifit[i].text = "コンプリート";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 15 % ";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 2)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                {
                    reputationBenifit[i].text = "コンプリート";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 10 % ";
                }
            }
            else if (PlayerPrefs.GetInt("bongBarValue0") == 1)
            {
                if (PlayerPrefs.GetString("reputationBenifit" + i).Contains("コンプリート"))
                {
                    reputationBenifit[i].text = "コンプリート";
                }
                else
                {
                    reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i) + " + 5 % ";
                }
            }
            else
            {
                reputationBenifit[i].text = PlayerPrefs.GetString("reputationBenifit" + i);
            }
            // Both name widgets take the saved employee name. Row 0 is then replaced by the
            // FEMALE-suffixed name whenever founderFemale is active.
            reputationMainNames[i].text = PlayerPrefs.GetString("employeeinfoname" + i);
            reputationPpoUpNames[i].value = PlayerPrefs.GetString("employeeinfoname" + i);
            if (founderFemale.activeSelf)
            {
                reputationMainNames[0].text = PlayerPrefs.GetString("employeeinfonameFEMALE");
                reputationPpoUpNames[0].value = PlayerPrefs.GetString("employeeinfonameFEMALE");
            }

        }
        // Rows are unlocked only when their saved reputationlock value equals 1. The benefit and
        // info arrays must cover every index of reputationLock.
        for (int i = 0; i < reputationLock.Length; i++)
        {
            if (PlayerPrefs.GetInt("reputationlock" + i) == 1)
            {
                reputationLock[i].gameObject.SetActive(false);
                reputationBenifit[i].gameObject.SetActive(true);
                reputationInfo[i].SetActive(true);
            }
            else
            {
                reputationLock[i].gameObject.SetActive(true);
                reputationBenifit[i].gameObject.SetActive(false);
                reputationInfo[i].SetActive(false);
            }
        }
        commonReputation();
        // The click counter is incremented before the cash-boost label is set. It is saved even if
        // parsing gamescore then throws.
        PlayerPrefs.SetInt("menuclickCount", PlayerPrefs.GetInt("menuclickCount") + 1);
        // The same score ranges as in ReputationClick apply. Example: a score of exactly
        // 10,000,000 is still in the first range and shows "2M獲得", while 10,000,001 moves to
        // "2B獲得".
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000"))
        {
            reputationCashBoost.text = "2M獲得";
        }

        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000"))
        {
            reputationCashBoost.text = "2B獲得";
        }

        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000"))
        {
            reputationCashBoost.text = "200B獲得";
        }


        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000"))
        {
            reputationCashBoost.text = "200KB獲得";
        }


        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000"))
        {
            reputationCashBoost.text = "200MB獲得";
        }

        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000000"))
        {
            reputationCashBoost.text = "200BB獲得";
        }
        else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000000"))
        {
            reputationCashBoost.text = "200KBB獲得";

        }
        // The three flags are reassigned to the values already set at the top of this method,
        // marking reputation as the current tab.
        territoryBool = false;
        reputationBool = true;
        operationBool = false;

    }
    #endregion
}
