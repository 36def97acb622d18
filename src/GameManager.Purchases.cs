/*
 * Runs the store's in-app purchases. Each purchase handler shows storewaitPopUp, logs an analytics
 * event and asks Prime31.IAP to buy one product, passing a callback that applies the reward on
 * success and hides the wait popup either way. Rewards go straight into PlayerPrefs: scores and
 * totals are decimal strings parsed and re-saved through BigInteger, and unlocks such as
 * purchasednoads and autoclickerlifeon are int flags set to 1. Consumable products add to the
 * current values on every purchase, while non-consumable ones set flags that Restoreclick can set
 * again from restored transactions. Several handlers also switch the storeTransperntBox highlights
 * so that one chosen box is left visible.
 */
using System;
using UnityEngine;
using System.Numerics;
using UnityEngine.Analytics;

public partial class GameManager : MonoBehaviour {

  /// <summary>
  /// Consumable purchase that doubles three stored totals. On success, each of the PlayerPrefs
  /// strings totalcapacity, totalhrs and earnedvalue is parsed as a BigInteger, added to itself and
  /// written back, so a stored "250" becomes "500". The results are also kept in the matching
  /// doublefarmproduction fields. Because the product is consumable, each further success doubles
  /// again from whatever is stored at that moment.
  /// </summary>
  public void doublefarmproductionvideogametycoonClick() {
    //Farm production IAP

    storewaitPopUp.SetActive(true);
    // This event fires on the click, before the outcome is known; the success and unsuccess events
    // inside the callback record how it ended.
    Analytics.CustomEvent("doublefarmproduction.earth");
    string productId = "doublefarmproductiongamedevtycoonh2";
    // The callback receives didSucceed and an error value; exactly one of the two if blocks below
    // runs, and both hide storewaitPopUp so the wait popup never stays open.
    Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if (didSucceed) {
        // The key is read and summed before being written back, so the stored string and the field
        // hold the same doubled value when the next key is handled.
        doublefarmproductionPerSecond = (BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")) + BigInteger.Parse(PlayerPrefs.GetString("totalcapacity")));
        PlayerPrefs.SetString("totalcapacity", doublefarmproductionPerSecond.ToString());
        doublefarmproductioncapacity = (BigInteger.Parse(PlayerPrefs.GetString("totalhrs")) + BigInteger.Parse(PlayerPrefs.GetString("totalhrs")));
        PlayerPrefs.SetString("totalhrs", doublefarmproductioncapacity.ToString());
        doublefarmproductionearnedvalue = (BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")) + BigInteger.Parse(PlayerPrefs.GetString("earnedvalue")));
        PlayerPrefs.SetString("earnedvalue", doublefarmproductionearnedvalue.ToString());
        // Sets noFbiOnpurchase to 1; both deal packs set the same flag on success.
        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
        storewaitPopUp.SetActive(false);
        // commonlabeloperationvalues is called only after all three keys have been rewritten. Then
        // farmProductionIAPPopup is shown, and farmProductionIAPPopupClick hides it again.
        commonlabeloperationvalues();
        farmProductionIAPPopup.SetActive(true);
        Analytics.CustomEvent("doublefarmproduction.earth.success");
      }
      if (!didSucceed) {
        Debug.Log("purchase error: " + error);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("doublefarmproduction.earth.unsuccess");
      }
    });

    // This highlight step sits outside the callback, so it does not depend on didSucceed. Every
    // box is hidden first, then only index 11 is shown. The array therefore needs at least 12
    // entries, or the indexer throws IndexOutOfRangeException.
    for (var i = 0; i < storeTransperntBox.Length; i++) {
      storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[11].gameObject.SetActive(true);
  }

  /// <summary>
  /// Consumable restart purchase. On success it checks ten entries of restartGameActive (indices 0,
  /// 1, 4, 10, 16, 19, 22, 25, 31 and 34). For each active entry it sets a restartNClick flag, adds
  /// a fixed bong count to totalbongs and adds a finalprestigebongvalue string to gamescore. The
  /// checks are independent ifs, not else-ifs, so if several entries were active their rewards
  /// would add up and the labels would show the last match.
  /// </summary>
  public void CheatDeathClick() {
    //restart IAP

    storewaitPopUp.SetActive(true);
    Analytics.CustomEvent("cheatrestart.earth");
    string productId = "cheatrestartgamedevtycoonh2";
    Prime31.IAP.purchaseConsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if (didSucceed) {
        // Worked example for this branch: totalbongs 100 becomes 160. If gamescore is "500" and
        // finalprestigebongvalue35 is "1500", gamescore becomes "2000", which is four characters
        // and so is shown raw as "$ 2000".
        if (restartGameActive[0].activeSelf) {
          PlayerPrefs.SetInt("restart1Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 60);
          BongsEarnedCheatDeathLabel.text = "60";
          // The coins label always goes through Calculations, whatever the length, unlike the
          // score label below.
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue35"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue35")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          // Display rule used throughout the file: a gamescore string of up to six characters,
          // such as "999999", is shown as is. Seven or more, such as "1000000", is passed through
          // Calculations first.
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        // Same steps as the index-0 branch, with restart2Click, 50 bongs and
        // finalprestigebongvalue30.
        if (restartGameActive[1].activeSelf) {
          PlayerPrefs.SetInt("restart2Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 50);
          BongsEarnedCheatDeathLabel.text = "50";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue30"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue30")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        // Same steps with restart5Click, 20 bongs and finalprestigebongvalue15. The bong count and
        // the prestige key are paired per branch and are not in numeric order.
        if (restartGameActive[4].activeSelf) {
          PlayerPrefs.SetInt("restart5Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 20);
          BongsEarnedCheatDeathLabel.text = "20";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue15"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue15")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        if (restartGameActive[10].activeSelf) {
          PlayerPrefs.SetInt("restart11Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 30);
          BongsEarnedCheatDeathLabel.text = "30";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue21"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue21")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        // Same steps with restart17Click, 45 bongs and finalprestigebongvalue27.
        if (restartGameActive[16].activeSelf) {
          PlayerPrefs.SetInt("restart17Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 45);
          BongsEarnedCheatDeathLabel.text = "45";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue27"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue27")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        if (restartGameActive[19].activeSelf) {
          PlayerPrefs.SetInt("restart20Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 15);
          BongsEarnedCheatDeathLabel.text = "15";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue12"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue12")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        if (restartGameActive[22].activeSelf) {
          PlayerPrefs.SetInt("restart23Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 55);
          BongsEarnedCheatDeathLabel.text = "55";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue33"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue33")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        if (restartGameActive[25].activeSelf) {
          PlayerPrefs.SetInt("restart26Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 25);
          BongsEarnedCheatDeathLabel.text = "25";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue18"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue18")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        if (restartGameActive[31].activeSelf) {
          PlayerPrefs.SetInt("restart32Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 40);
          BongsEarnedCheatDeathLabel.text = "40";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue24"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue24")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        // Last branch: restart35Click, 10 bongs and finalprestigebongvalue9.
        if (restartGameActive[34].activeSelf) {
          PlayerPrefs.SetInt("restart35Click", 1);
          PlayerPrefs.SetInt("totalbongs", PlayerPrefs.GetInt("totalbongs") + 10);
          BongsEarnedCheatDeathLabel.text = "10";
          BongsCoinsEarnedCheatDeathLabel.text = Calculations(PlayerPrefs.GetString("finalprestigebongvalue9"));
          ////gamescore
          bongtempmynumber5 = BigInteger.Parse(PlayerPrefs.GetString("finalprestigebongvalue9")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", bongtempmynumber5.ToString());
          if (PlayerPrefs.GetString("gamescore").Length <= 6) {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
          } else {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
          }
        }
        // This runs once per successful purchase, after every branch check. It raises
        // prestigelevel by exactly one however many entries matched, even if none did.
        PlayerPrefs.SetInt("prestigelevel", PlayerPrefs.GetInt("prestigelevel") + 1);
        PlayerPrefs.SetInt("firstRestart", 1);
        // presstigePopUP is hidden before resetgameCheatdeathpopUp is shown, so the two popups are
        // not shown together.
        presstigePopUP.SetActive(false);
        resetgameCheatdeathpopUp.SetActive(true);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("cheatrestart.earth.success");
      }
      // On failure nothing in PlayerPrefs changes; only the wait popup is closed and the error is
      // logged.
      if (!didSucceed) {
        Debug.Log("purchase error: " + error);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("cheatrestart.earth.unsuccess");
      }
    });
  }

  /// <summary>
  /// Non-consumable lifetime purchase. On success it sets both autoclickerlifeonce and
  /// autoclickerlifeon to 1 and closes the store. Deal2Click and Restoreclick set the same pair, so
  /// those three places must agree on the key names.
  /// </summary>
  public void autoclickerlifeClick() {
    // Auto clicker life IAP

    storewaitPopUp.SetActive(true);

    Analytics.CustomEvent("autoclicker.forever.earth");

    string productId = "autoclickerforevergamedevtycoonh2";
    // No value is added here, so a repeated success only rewrites the same flags.
    Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if (didSucceed) {
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        PlayerPrefs.SetInt("autoclickerlifeon", 1);

        store.SetActive(false);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("autoclicker.forever.earth.success");
      }
      if (!didSucceed) {
        Debug.Log("purchase error: " + error);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("autoclicker.forever.earth.unsuccess");
      }
    });

    for (var i = 0; i < storeTransperntBox.Length; i++) {
      storeTransperntBox[i].gameObject.SetActive(false);
    }
    // As in the other handlers, the highlight ignores the purchase result; here index 5 stays
    // visible.
    storeTransperntBox[5].gameObject.SetActive(true);
  }

  /// <summary>
  /// Non-consumable ad removal. The purchasednoads flag persists in PlayerPrefs, and
  /// Prime31.AdMob.destroyBanner removes the banner currently on screen.
  /// </summary>
  public void removeAdsClick() {
    //remove ads IAP

    storewaitPopUp.SetActive(true);

    Analytics.CustomEvent("removeads.earth");

    string productId = "removeadsgamedevtycoon";
    Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if (didSucceed) {
        PlayerPrefs.SetInt("purchasednoads", 1);
        Prime31.AdMob.destroyBanner();
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("removeads.earth.success");
      }
      if (!didSucceed) {
        Debug.Log("purchase error: " + error);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("removeads.earth.unsuccess");
      }
    });

    for (var i = 0; i < storeTransperntBox.Length; i++) {
      storeTransperntBox[i].gameObject.SetActive(false);
    }
    // Index 8 is the box left visible for this product.
    storeTransperntBox[8].gameObject.SetActive(true);
  }

  /// <summary>
  /// Non-consumable starter pack. On success it adds an amount to gamescore chosen by the current
  /// score's tier. Up to ten million it adds 6e6, up to 1e10 it adds 6e9, up to 1e13 it adds 6e11,
  /// up to 1e16 it adds 6e14, up to 1e19 it adds 6e17, up to 1e22 it adds 6e20, and above that it
  /// adds 6e23. It also unlocks ad removal.
  /// </summary>
  public void Deal1Click()/// Starter Pack
      {
    storewaitPopUp.SetActive(true);

    Analytics.CustomEvent("starterpack.earth");

    string productId = "starterpackvideogametycoonh2";
    Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if (didSucceed) {
        // Only the first tier has an inclusive lower bound of zero; each upper bound is inclusive.
        // So a score of exactly 10000000 gets +6000000 and becomes 16000000. A score of 5000000
        // becomes 11000000, eight characters, so the label goes through Calculations. A negative
        // score matches no tier and is left unchanged.
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000")) {
          extraBoost = BigInteger.Parse("6000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", extraBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000")) {
          extraBoost = BigInteger.Parse("6000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", extraBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000")) {
          extraBoost = BigInteger.Parse("600000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", extraBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000")) {
          extraBoost = BigInteger.Parse("600000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", extraBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000")) {
          extraBoost = BigInteger.Parse("600000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", extraBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000000")) {
          extraBoost = BigInteger.Parse("600000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", extraBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000000")) {
          extraBoost = BigInteger.Parse("600000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", extraBoost.ToString());
        }
        // The label is refreshed after the write, using the six-character rule.
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
          gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
        } else {
          gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // Besides the score, the pack sets noFbiOnpurchase and purchasednoads, removes the banner
        // and shows autoclickerPopUp. It does not set the autoclicker flags; Deal2Click does.
        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
        PlayerPrefs.SetInt("purchasednoads", 1);
        Prime31.AdMob.destroyBanner();
        autoclickerPopUp.SetActive(true);
        specialDealPopup.SetActive(false);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("starterpack.earth.success");
      }
      if (!didSucceed) {
        Debug.Log("purchase error: " + error);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("starterpack.earth.unsuccess");
      }
    });
  }

  /// <summary>
  /// Non-consumable best-deal pack. It uses the same tier bounds as Deal1Click but larger grants:
  /// 1e9, 1e12 and 1e15 for the first three tiers, growing further above. For example, a score of
  /// 5000000 becomes 1005000000. On success it also unlocks ad removal and the lifetime
  /// autoclicker.
  /// </summary>
  public void Deal2Click()// Best DEAL
      {
    storewaitPopUp.SetActive(true);

    Analytics.CustomEvent("bestdeal.earth");

    string productId = "bestdealpackvideogametycoonh2";
    Prime31.IAP.purchaseNonconsumableProduct(productId, (didSucceed, error) => {
      Debug.Log("purchasing product " + productId + " result: " + didSucceed);
      if (didSucceed) {
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= BigInteger.Parse("0") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000")) {
          crazyBoost = BigInteger.Parse("1000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000")) {
          crazyBoost = BigInteger.Parse("1000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000")) {
          crazyBoost = BigInteger.Parse("1000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000")) {
          crazyBoost = BigInteger.Parse("100000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000")) {
          crazyBoost = BigInteger.Parse("100000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000") && BigInteger.Parse(PlayerPrefs.GetString("gamescore")) <= BigInteger.Parse("10000000000000000000000")) {
          crazyBoost = BigInteger.Parse("1000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
        } else if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > BigInteger.Parse("10000000000000000000000")) {
          crazyBoost = BigInteger.Parse("100000000000000000000000000") + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
          PlayerPrefs.SetString("gamescore", crazyBoost.ToString());
        }
        if (PlayerPrefs.GetString("gamescore").Length <= 6) {
          gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
        } else {
          gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }
        // Unlike Deal1Click, the wait popup is hidden before the flags are written, both
        // autoclicker flags are set, and no autoclickerPopUp is shown.
        storewaitPopUp.SetActive(false);
        PlayerPrefs.SetInt("noFbiOnpurchase", 1);
        PlayerPrefs.SetInt("purchasednoads", 1);
        Prime31.AdMob.destroyBanner();
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
        specialDealPopup.SetActive(false);
        Analytics.CustomEvent("bestdeal.earth.success");
      }
      if (!didSucceed) {
        Debug.Log("purchase error: " + error);
        storewaitPopUp.SetActive(false);
        Analytics.CustomEvent("bestdeal.earth.unsuccess");
      }
    });
  }

  /// <summary>
  /// Replays completed transactions through Prime31.IAP. The callback is given one productId at a
  /// time and matches it by substring with Contains, so any id containing one of the four names
  /// triggers that block. Only the unlock flags and the banner are restored; score grants from the
  /// deal packs are not applied again.
  /// </summary>
  public void Restoreclick() {
    //restore product

    Analytics.CustomEvent("restore.earth");

    Prime31.IAP.restoreCompletedTransactions(productId =>
    {
      Debug.Log("restored purchased product: " + productId);
      if (productId.Contains("removeadsgamedevtycoon")) {
        PlayerPrefs.SetInt("purchasednoads", 1);
        Prime31.AdMob.destroyBanner();
      }
      if (productId.Contains("autoclickerforevergamedevtycoonh2")) {
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
      }
      // A restored starter pack brings back only ad removal. Its score bonus and noFbiOnpurchase
      // flag are not reapplied.
      if (productId.Contains("starterpackvideogametycoonh2"))
              {
        PlayerPrefs.SetInt("purchasednoads", 1);
        Prime31.AdMob.destroyBanner();
      }
      // A restored best-deal pack restores both unlocks that its purchase grants, but not its
      // score bonus.
      if (productId.Contains("bestdealpackvideogametycoonh2")) {
        PlayerPrefs.SetInt("purchasednoads", 1);
        Prime31.AdMob.destroyBanner();
        PlayerPrefs.SetInt("autoclickerlifeonce", 1);
        PlayerPrefs.SetInt("autoclickerlifeon", 1);
      }
    });

    // Runs right after the restore request and before the inventory query, leaving index 9
    // visible.
    for (var i = 0; i < storeTransperntBox.Length; i++) {
      storeTransperntBox[i].gameObject.SetActive(false);
    }
    storeTransperntBox[9].gameObject.SetActive(true);

    // Lists the four non-consumable product ids for Prime31.GoogleIAB.queryInventory. The
    // consumable farm and restart products are not included. Renaming any product id means
    // updating its purchase handler, the restore callback and this array together.
    string[] skus = new string[] { "removeadsgamedevtycoon", "autoclickerforevergamedevtycoonh2", "starterpackvideogametycoonh2", "bestdealpackvideogametycoonh2" };
    Prime31.GoogleIAB.queryInventory(skus);
  }

  #region ///Double farmproduction Popup AOV
  /// <summary>
  /// Closes the popup that doublefarmproductionvideogametycoonClick opens after a successful
  /// purchase.
  /// </summary>
  public void farmProductionIAPPopupClick() {
    farmProductionIAPPopup.SetActive(false);
  }
  #endregion



  #region ///Double per second Popup AOV
  /// <summary>
  /// Closes doublePerSecIAPPopup; none of the handlers shown here open it.
  /// </summary>
  public void doublePerSecIAPPopupClick() {
    doublePerSecIAPPopup.SetActive(false);
  }
  #endregion

}
