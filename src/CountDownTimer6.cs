/*
 * Counts a duration down once a second and keeps the count across pauses. Each tick saves the
 * count to magicterrotriesmoney and a timestamp to sysStringmagicmoneyterrotries. GoToMaximize
 * subtracts the time since that timestamp on every focus gain. Below zero, Update stops the tick
 * and zeroes magicmoneyterrotries and the stored count.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer6 : MonoBehaviour
{

    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;
    public int counterValue = 20000;


    // Use this for initialization
    void Start()
    {
        activatetimer = true;

    }

    // Update is called once per frame
    void Update()
    {

        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicmoneyterrotries", 0);
            // Set to 1 so the expiry branch runs once. The stopped coroutine then leaves the value
            // there until activatetimer is set again.
            counterValue = 1;
            PlayerPrefs.SetInt("magicterrotriesmoney", 0);

        }


        if (activatetimer)
        {
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;

        }





    }


    void OnApplicationPause(bool isGamePause)
    {
        if (isGamePause)
        {
            GoToMinimize();
        }

    }

    void OnApplicationFocus(bool isGameFocus)
    {
        // No pause check, so any focus gain recomputes the count. The saved timestamp must already
        // parse as a long.
        if (isGameFocus)
        {
            GoToMaximize();
        }

    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);

        counterValue--;


        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        // The timestamp is refreshed every tick, so the restore measures from the last tick or
        // pause, whichever came later.
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotries"));
        oldDate = DateTime.FromBinary(temp);


        // For example, 500 saved and 700 s away gives -200, which expires on the next Update.
        counterValue = PlayerPrefs.GetInt("magicterrotriesmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicterrotriesmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotries", DateTime.Now.ToBinary().ToString());
    }
}
