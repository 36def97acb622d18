using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Numerics;
using Prime31;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;
using UnityEngine.Advertisements;
using System.Text;


#if UNITY_ANDROID || UNITY_IOS
using GooglePlayGames;


#endif

#if UNITY_ANDROID
using GooglePlayGames;
using GooglePlayGames.BasicApi;
#endif

public partial class GameManager : MonoBehaviour
{
    public void connectfb()
    {
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[5].gameObject.SetActive(true);
        Application.OpenURL("https://social.example/studio");
    }
    public void SoundOn()
    {
        PlayerPrefs.SetInt("sound", 0);
        Soundon.SetActive(false);
        Soundoff.SetActive(true);
        mycameraAS.enabled = true;
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[3].gameObject.SetActive(true);
    }

    public void SoundOff()
    {
        PlayerPrefs.SetInt("sound", 1);
        Soundon.SetActive(true);
        Soundoff.SetActive(false);
        mycameraAS.enabled = false;
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[2].gameObject.SetActive(true);
    }

    public void MusicOn()
    {
        PlayerPrefs.SetInt("music", 0);
        Musicon.SetActive(false);
        Musicoff.SetActive(true);
        BgAudio.gameObject.SetActive(true);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[9].gameObject.SetActive(true);
    }

    public void MusicOff()
    {
        PlayerPrefs.SetInt("music", 1);
        Musicon.SetActive(true);
        Musicoff.SetActive(false);
        BgAudio.gameObject.SetActive(false);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[8].gameObject.SetActive(true);
    }

    public void share()
    {
        ScreenshotFinishedSaving();
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[7].gameObject.SetActive(true);
    }

    public void ReviewPopupClick()
    {
        reviewPopUp.SetActive(true);
        reviewPopUpZero.SetActive(true);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);

        store.SetActive(false);

        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {
            reviewPopUpStars[i].SetActive(false);
        }
    }
    public void ReviewPopupZeroClick()
    {
        reviewPopUpZero.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);

        store.SetActive(false);

        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {
            reviewPopUpStars[i].SetActive(false);
        }
    }
    public void ReviewPopupStarZeroClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(false);
        reviewPopUpStars[2].SetActive(false);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);
        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarOneClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(false);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);
        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarTwoClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(false);
        reviewPopUpStars[4].SetActive(false);
        StartCoroutine(ReviewPopupStarfunction());
    }
    public void ReviewPopupStarThreeClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(true);
        reviewPopUpStars[4].SetActive(false);
        StartCoroutine(ReviewPopupStarOnefunction());
    }
    public void ReviewPopupStarFourClick()
    {
        reviewPopUpStars[0].SetActive(true);
        reviewPopUpStars[1].SetActive(true);
        reviewPopUpStars[2].SetActive(true);
        reviewPopUpStars[3].SetActive(true);
        reviewPopUpStars[4].SetActive(true);
        StartCoroutine(ReviewPopupStarOnefunction());
    }
    public void ReviewPopupNotSureClick()
    {
        reviewPopUp.SetActive(false);
        reviewPopUpOne.SetActive(true);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(false);
        for (int i = 0; i < reviewPopUpStars.Length; i++)
        {
            reviewPopUpStars[i].SetActive(false);
        }
        PlayerPrefs.SetInt("reviewgamelaunch", 1);
    }
    IEnumerator ReviewPopupStarfunction()
    {
        yield return new WaitForSeconds(0.1f);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(false);
        reviewPopUpthree.SetActive(true);
    }
    IEnumerator ReviewPopupStarOnefunction()
    {
        yield return new WaitForSeconds(0.1f);
        reviewPopUpOne.SetActive(false);
        reviewPopUptwo.SetActive(true);
        reviewPopUpthree.SetActive(false);
    }

    public void rateUs()
    {
        EtceteraAndroid.openReviewPageInPlayStore(false);
        ReviewPopupNotSureClick();
    }

    public void feedback()
    {
        Application.OpenURL("https://forms.example/feedback");

        if (PlayerPrefs.GetInt("feedbackform.earth") == 0)
        {
            Analytics.CustomEvent("feedbackform.earth");
            PlayerPrefs.SetInt("feedbackform.earth", 1);

        }
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[4].gameObject.SetActive(true);

        ReviewPopupNotSureClick();
    }

    public void feedbackClose()
    {
        inlinewebView.SetActive(false);
        EtceteraAndroid.inlineWebViewClose();
    }

    public void MoreGames()
    {
        store.SetActive(false);
        moreGamesPopup.SetActive(true);
        for (int i = 0; i < rankingTransperntBox.Length; i++)
        {
            rankingTransperntBox[i].gameObject.SetActive(false);
        }
        rankingTransperntBox[0].gameObject.SetActive(true);
    }


    public void moreGamesPopupClose()
    {
        moreGamesPopup.SetActive(false);
    }

    public void moreGamestubetycoon()
    {
        Application.OpenURL("https://games.example/tube-tycoon");
    }

    public void moreGamesoil()
    {
        Application.OpenURL("https://games.example/oil-empire");
    }

    public void moreGamessocialnetwork()
    {
        Application.OpenURL("https://games.example/social-network-tycoon");
    }

    public void moreGamespetpugs()
    {
        Application.OpenURL("https://games.example/pet-pugs-empire");
    }
    public void moreGamesDiamond()
    {
        Application.OpenURL("https://games.example/crazy-diamond-empire");
    }
    private GameObject ReturnClickedObject(out RaycastHit hit)
    {
        GameObject target = null;
        Ray ray = mycamera.ScreenPointToRay(Input.mousePosition);
        if (Physics.Raycast(ray.origin, ray.direction * 10, out hit))
        {
            target = hit.collider.gameObject;
        }
        return target;
    }

    public void farmUnlockclose()
    {
        farmUnlockpopup.SetActive(false);
        calimGiftOnce = true;
    }

    public void tutorialClose()
    {
        tutorial.SetActive(false);
    }

    public void tutorial1Close()
    {
        tutorial1.SetActive(false);
        PlayerPrefs.SetInt("didtutorialfinish", 1);
        bottom.SetActive(true);
    }

    public void tutorial3Close()
    {
        tutorial3.SetActive(false);
    }

    public void QuitApplicationYesClick()
    {
        QuitApplication.SetActive(false);
        Application.Quit();
    }

    public void QuitApplicationNoClick()
    {
        QuitApplication.SetActive(false);
    }

    public void bonusCollectClick()
    {
        bonus.SetActive(false);
        int sum = UnityEngine.Random.Range(100, 801);
        PlayerPrefs.SetInt("bonusvalue", sum);
        BigInteger number1 = BigInteger.Parse(sum.ToString());
        BigInteger answer = number1 + BigInteger.Parse(PlayerPrefs.GetString("gamescore"));
        PlayerPrefs.SetString("gamescore", answer.ToString());
        if (PlayerPrefs.GetString("gamescore").Length <= 6)
        {
            gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
        }
        else
        {
            gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
        }

        myObject2 = Instantiate(bonusprefab, transform.position, Quaternion.identity) as GameObject;
        myObject2.transform.parent = bonusParent.transform;
        myObject2.transform.localPosition = new Vector3(0f, 0f, 0f);
        myObject2.transform.localScale = new Vector3(1f, 1f, 1f);
        tapCount = 0;
    }

    void Update()
    {
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && magicbufferbool == false)
        {
            magicBallIcon.SetActive(true);
        }
        else
        {
            magicBallIcon.SetActive(false);
        }
        if (ClaimGift.activeSelf == false && calimGiftOnce == true)
        {
            tutorial3.SetActive(true);
            calimGiftOnce = false;
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("gamescore")) > 200002 && PlayerPrefs.GetInt("tutorialHand") == 0)
        {
            tutorialHand.SetActive(false);
            PlayerPrefs.SetInt("tutorialHand", 1);
            tutorial1.SetActive(true);
        }
        if (tapCount > 30 && PlayerPrefs.GetInt("JunkieClick") < 3)
        {
            bonus.SetActive(true);
        }
        else
        {
            bonus.SetActive(false);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride1")) && PlayerPrefs.GetInt("fbi1") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi1", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride2")) && PlayerPrefs.GetInt("fbi2") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi2", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride3")) && PlayerPrefs.GetInt("fbi3") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi3", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride4")) && PlayerPrefs.GetInt("fbi4") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi4", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }
        if (BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) >= BigInteger.Parse(PlayerPrefs.GetString("fbiride5")) && PlayerPrefs.GetInt("fbi5") == 0 && PlayerPrefs.GetInt("noFbiOnpurchase") == 0)
        {
            fbi.SetActive(true);
            fbiScene1.SetActive(true);
            fbiScene2.SetActive(false);
            fbiScene3.SetActive(false);
            FBIwaitPopUp.SetActive(true);
            for (int i = 0; i < 5; i++)
            {
                fbicards[i].spriteName = "single_card";
            }
            PlayerPrefs.SetInt("fbi5", 1);
            PlayerPrefs.SetInt("trackfbi", 1);
        }

        if (PlayerPrefs.GetInt("autoclicker") == 1 && autoClickerBool == false)
        {
            InvokeRepeating("tapautoclicker", 1f, 1f);
            autoClickerBool = true;
        }
        if (PlayerPrefs.GetInt("autoclickerauto") == 1 && autoClickerBool == false)
        {
            InvokeRepeating("tapautoclickerauto", 1f, 1f);
            autoClickerBool = true;
        }
        if (tapautoclickertimer < 60 && PlayerPrefs.GetInt("autoclicker") == 1 && ontimeonce == false)
        {
            InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
            ontimeonce = true;
        }
        if (tapautoclickertimerAuto < 30 && PlayerPrefs.GetInt("autoclickerauto") == 1 && ontimeonce == false)
        {
            InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
            ontimeonce = true;
        }
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1)
        {
            autoClickLife.SetActive(true);
        }
        else
        {
            autoClickLife.SetActive(false);
        }
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 1)
        {
            autoClickLifeOn.SetActive(true);
            autoClickLifeOff.SetActive(false);
        }
        else
        {
            autoClickLifeOn.SetActive(false);
            autoClickLifeOff.SetActive(true);
        }
        if (PlayerPrefs.GetInt("autoclickerlifeonce") == 1 && PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerlifeon") == 1 && ontime == false)
        {
            InvokeRepeating("AutoClickerLifeCommon", 0.1f, 0.1f);
            ontime = true;
        }
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            QuitApplication.SetActive(true);
        }

        if (Input.touchCount > 0)
        {
            if (Input.GetTouch(0).phase == TouchPhase.Began)
            {
                taps.Add(Time.timeSinceLevelLoad);

                if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf
                    && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf
                    && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf
                    && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
                    && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf
                    && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
                    && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf
                    && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf
                    && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
                    && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf
                    && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !reviewPopUp.activeSelf)
                {
                    RaycastHit hit_11;
                    target = ReturnClickedObject(out hit_11);
                    if (target != null)
                    {
                        if (target.name == "WeedPacket")
                        {

                            tapCount++;
                            audio.PlayOneShot(weedclick);
                            PlayerPrefs.SetInt("noFbiOnpurchase", 0);
                            if (PlayerPrefs.GetInt("bongBarValue0") > 0)
                            {
                                tempmynumber = BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse((PlayerPrefs.GetInt("bongPercentageValue0").ToString())));
                                mytatalreputmumberone = BigInteger.Divide(tempmynumber, BigInteger.Parse("100"));
                            }
                            if (PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1)
                            {
                                tempmynumbertemptemp3 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse("25")));
                                tempmynumbertemptemp4 = BigInteger.Divide(tempmynumbertemptemp3, BigInteger.Parse("100"));
                            }
                            else
                            {
                                tempmynumbertemptemp4 = 0;
                            }
                            if (PlayerPrefs.GetInt("moneyperclickplusfifty") == 1
                                || PlayerPrefs.GetInt("moneyperclickplusthirtyfive") == 1
                                || PlayerPrefs.GetInt("moneyperclickplusthirty") == 1
                                || PlayerPrefs.GetInt("moneyperclickplusfifteen") == 1
                                || PlayerPrefs.GetInt("moneyperclickplusfive") == 1
                                || PlayerPrefs.GetInt("moneyperclickplusfiveone") == 1)
                            {
                                tempmynumber57 = (BigInteger.Multiply(BigInteger.Parse(PlayerPrefs.GetString("tatalreput")), BigInteger.Parse(PlayerPrefs.GetInt("moneyperclickvalue").ToString())));
                                tempmynumber58 = (BigInteger.Divide(tempmynumber57, BigInteger.Parse("100")));
                            }
                            else
                            {
                                tempmynumber58 = 0;
                            }
                            temptimeClick = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("gamescore")) + tempmynumbertemptemp4
                                + mytatalreputmumberone + tempmynumber58;
                            PlayerPrefs.SetString("gamescore", temptimeClick.ToString());

                            temptimeClickFBI = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("FBIscore")) + tempmynumbertemptemp4
                                + mytatalreputmumberone + tempmynumber58;
                            PlayerPrefs.SetString("FBIscore", temptimeClickFBI.ToString());
                            if (PlayerPrefs.GetString("gamescore").Length <= 6)
                            {
                                gameScoreLabel.text = "$ " + PlayerPrefs.GetString("gamescore");
                            }
                            else
                            {
                                gameScoreLabel.text = "$ " + Calculations(PlayerPrefs.GetString("gamescore"));
                            }

                            tempindicatefun = BigInteger.Parse(PlayerPrefs.GetString("tatalreput")) + BigInteger.Parse(PlayerPrefs.GetString("levelindicate")) + tempmynumbertemptemp4
                                + mytatalreputmumberone + tempmynumber58;
                            PlayerPrefs.SetString("levelindicate", tempindicatefun.ToString());

                            CommonlevelCalucation();
                            levelCalucation();
                            totalSubscribersBonusCalculation();

                            if (Physics.Raycast(mycamera.ScreenPointToRay(Input.mousePosition), out hit_11))
                            {
                                myObject3 = Instantiate(labels[1], new Vector3(hit_11.point.x, hit_11.point.y, hit_11.point.z), Quaternion.identity) as GameObject;
                                myObject3.transform.parent = myobjectpos4.transform;
                                myObject3.transform.localScale = new Vector3(1f, 1f, 1f);
                            }
                        }
                    }
                }
            }
        }
        for (int i = 0; i < taps.Count; ++i)
        {
            if (taps[i] <= Time.timeSinceLevelLoad)
            {
                taps.RemoveAll(t => Time.timeSinceLevelLoad - t > 1);
            }
        }
        tapsPerSecond = taps.Count;
        if (PlayerPrefs.GetInt("autoclickerlifeon") == 0 && PlayerPrefs.GetInt("autoclicker") == 0)
        {
            if (tapsPerSecond == 0)
            {
                if (PlayerPrefs.GetInt("autoclicker") == 0 && PlayerPrefs.GetInt("autoclickerauto") == 0)
                {
                    AnimZeroActivateSprite();
                }



            }
            else if (tapsPerSecond >= 1 && tapsPerSecond <= 6)
            {
                if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf
                    && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf
                    && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf
                    && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
                    && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf
                    && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
                    && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf
                    && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf
                    && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
                    && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf
                    && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !reviewPopUp.activeSelf)
                {
                    RaycastHit hit_12;
                    target = ReturnClickedObject(out hit_12);
                    if (target != null && target.name == "WeedPacket")
                    {
                        AnimOneActivateSprite();
                    }
                    else
                    {

                        AnimZeroActivateSprite();
                        tapsPerSecond = 0;
                    }
                }
            }
            else if (tapsPerSecond >= 7)
            {

                if (!Reputation.activeSelf && !Territory.activeSelf && !Operations.activeSelf && !customization.activeSelf && !farm.activeSelf
                && !store.activeSelf && !ClaimGift.activeSelf && !fbi.activeSelf && !commonPopUp.activeSelf && !MagicBallPopUp.activeSelf
                && !inlinewebView.activeSelf && !autoclickerPopUp.activeSelf && !farmUnlockpopup.activeSelf && !fbiGreen.activeSelf
                && !fbiRed.activeSelf && !fbiclaimReward.activeSelf && !tutorial.activeSelf && !tutorial1.activeSelf && !tutorial2.activeSelf
                && !tutorial3.activeSelf && !QuitApplication.activeSelf && !bongPrestiage.activeSelf && !presstigePopUP.activeSelf
                && !storePopUp.activeSelf && !resetgamepopUp.activeSelf && !resetgameCheatdeathpopUp.activeSelf && !restartGameYesNoPopUp.activeSelf
                && !specialDealPopup.activeSelf && !customizePopup.activeSelf && !languagePopUp.activeSelf && !ChannelnamePopUp.activeSelf
                && !noAdPopUpCust.activeSelf && !autoclickerPopUpAuto.activeSelf && !watchAdpopup.activeSelf
                && !noAdPopUp.activeSelf && !mileBonusPopup.activeSelf && !bongmenupopup.activeSelf && !storeNofificationIconPopup.activeSelf
                && !luckySpinBonusPopup.activeSelf && !spinObjectBonusPopup.activeSelf && !moreGamesPopup.activeSelf
                 && !selectGenderPopUp.activeSelf && !luckySpinPopup.activeSelf && !luckySpinBonusPopup.activeSelf && !reviewPopUp.activeSelf)
                {
                    RaycastHit hit_13;
                    target = ReturnClickedObject(out hit_13);
                    if (target != null && target.name == "WeedPacket")
                    {
                        AnimTwoActivateSprite();
                    }
                    else
                    {

                        AnimZeroActivateSprite();
                        tapsPerSecond = 0;
                    }
                }
            }
        }
        for (int i = 0; i < 7; i++)
        {
            if (PlayerPrefs.GetInt("bongBarValue" + i) < 4)
            {
                PrestigepriceObjects[i].SetActive(true);
            }
            else
            {

                PrestigepriceObjects[i].SetActive(false);
            }
        }
    }
}
