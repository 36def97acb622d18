/*
 * Counts down once a second toward re-enabling an ad button, and keeps the count across pauses.
 * StartCounter saves each count and a timestamp under the customizewatchad keys. GoToMaximize
 * subtracts the time since that timestamp on every focus gain. Below zero, Update stops the tick,
 * sets customizeShowAdBtn to 1 and zeroes the stored count.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer4 : MonoBehaviour
{

    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;
    /// <summary>
    /// The 20000 default is 5 h 33 min 20 s.
    /// </summary>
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
            // Set to 1 so the expiry branch does not repeat on the next frame while the coroutine
            // is stopped.
            counterValue = 1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("customizeShowAdBtn", 1);
            PlayerPrefs.SetInt("customizewatchadtimer", 0);

        }
        else
        {


            TimeSpan span = TimeSpan.FromSeconds(counterValue);

            string text = String.Format("次の広告まで{0:D2}分{1:D2}秒", span.Minutes, span.Seconds);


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
        // No pause check, so every focus gain recomputes the count from the saved timestamp. That
        // key must already hold a long, or Convert.ToInt64 throws.
        if (isGameFocus)
        {
            GoToMaximize();
        }

    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);

        counterValue--;

        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
        // Saving the time on every tick means an abrupt exit still leaves a timestamp at most
        // about a second old.
        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringcustomizewatchad"));
        oldDate = DateTime.FromBinary(temp);


        // For example, 20000 saved and 3600 s since the last save gives 16400.
        counterValue = PlayerPrefs.GetInt("customizewatchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("customizewatchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
    }
}
