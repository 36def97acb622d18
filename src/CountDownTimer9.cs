/*
 * Counts a duration down once a second and keeps the count across pauses. Each tick saves the
 * count to magicperclicktwohoursmoney and a timestamp to sysStringmagicmoneyperclicktwohours.
 * GoToMaximize subtracts the time since that timestamp on every focus gain. Below zero, Update
 * stops the tick, zeroes magicmoneyperclicktwohours, calls gm.commonlabelterrotriesvalues and
 * zeroes the stored count.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer9 : MonoBehaviour
{

    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;
    public int counterValue = 20000;

    GameManager gm;
    // Use this for initialization
    void Start()
    {
        // A GameManager must be present in the scene, because expiry calls into gm.
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
        activatetimer = true;

    }

    // Update is called once per frame
    void Update()
    {

        if (counterValue < 0)
        {
            StopCoroutine("StartCounter");
            // The flag is cleared before gm.commonlabelterrotriesvalues runs, so that call already
            // sees the zero.
            PlayerPrefs.SetInt("magicmoneyperclicktwohours", 0);
            gm.commonlabelterrotriesvalues();
            // Set to 1 so the expiry branch, including the gm call, runs once per expiry.
            counterValue=1;
            PlayerPrefs.SetInt("magicperclicktwohoursmoney", 0);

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


        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyperclicktwohours"));
        oldDate = DateTime.FromBinary(temp);


        // For example, 7200 saved and 8000 s away gives -800, which expires on the next Update.
        counterValue = PlayerPrefs.GetInt("magicperclicktwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicperclicktwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());
    }
}
