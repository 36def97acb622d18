/*
 * Counts a duration down once a second and keeps the count across pauses. Each tick saves the
 * count to magicterrotriestwohoursmoney and a timestamp to sysStringmagicmoneyterrotriestwohours.
 * GoToMaximize subtracts the time since that timestamp on every focus gain. Below zero, Update
 * stops the tick, zeroes magicmoneyterrotriestwohours, calls gm.commonlabelterritoryvalues and
 * zeroes the stored count.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer8 : MonoBehaviour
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
            // The flag is cleared before gm.commonlabelterritoryvalues runs, so that call already
            // sees the zero.
            PlayerPrefs.SetInt("magicmoneyterrotriestwohours", 0);
            gm.commonlabelterritoryvalues();
            // Set to 1 so the expiry branch, including the gm call, runs once per expiry.
            counterValue=1;
            PlayerPrefs.SetInt("magicterrotriestwohoursmoney", 0);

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


        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringmagicmoneyterrotriestwohours"));
        oldDate = DateTime.FromBinary(temp);


        // For example, 7200 saved and 1800 s since the last save gives 5400.
        counterValue = PlayerPrefs.GetInt("magicterrotriestwohoursmoney") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("magicterrotriestwohoursmoney", counterValue);
        PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", DateTime.Now.ToBinary().ToString());
    }
}
