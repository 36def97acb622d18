/*
 * Counts a duration down once a second and keeps the count across pauses. Each tick saves the
 * count to autoactivateclicker and a timestamp to sysStringautoclickeractivate. GoToMaximize
 * subtracts the time since that timestamp on every focus gain. Below zero, Update stops the tick
 * and zeroes magicautoclickActive and the stored count.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer5 : MonoBehaviour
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
            PlayerPrefs.SetInt("magicautoclickActive", 0);
            // Set to 1 so the expiry branch runs once. The stopped coroutine then leaves the value
            // there until activatetimer is set again.
            counterValue=1;
            PlayerPrefs.SetInt("autoactivateclicker", 0);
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


        PlayerPrefs.SetInt("autoactivateclicker", counterValue);
        // Saving the time on every tick keeps the restore accurate even if the pause callback
        // never runs.
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringautoclickeractivate"));
        oldDate = DateTime.FromBinary(temp);


        // For example, 100 saved and 40 s since the last save gives 60.
        counterValue = PlayerPrefs.GetInt("autoactivateclicker") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("autoactivateclicker", counterValue);
        PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
    }
}
