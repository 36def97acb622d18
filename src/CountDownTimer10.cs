/*
 * Counts a stored duration down once a second and clears the magicdoublebalance flags when it runs
 * out. StartCounter writes each new count to magicdoublebalance. GoToMinimize saves the time on
 * pause. On the next focus gain, GoToMaximize subtracts the time spent away from the saved count.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer10 : MonoBehaviour
{

    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    /// <summary>
    /// Starts true so the first focus after launch restores the count. After that, only a pause
    /// re-enables the restore.
    /// </summary>
    private bool wasPaused = true;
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
            PlayerPrefs.SetInt("magicdoublebalanceAd", 0);
            PlayerPrefs.SetInt("magicdoublebalance", 0);
            // Set to 1 so this branch does not repeat on the next frame. With the coroutine
            // stopped, the value stays there until activatetimer is set again.
            counterValue = 1;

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

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);

        counterValue--;


        // Only the count is saved per tick. The timestamp is written on pause and after each
        // restore.
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicdoublebalance"));
        oldDate = DateTime.FromBinary(temp);


        // Elapsed time is measured from the last pause. For example, 20000 saved and 600 s away
        // gives 19400. A result below zero expires on the next Update.
        counterValue = PlayerPrefs.GetInt("magicdoublebalance") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicdoublebalance", counterValue);
        PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());
    }
}
