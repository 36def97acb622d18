/*
 * Runs a countdown of seconds that continues across app pauses and shows it as minutes and seconds
 * on storeVideoLabel. Each StartCounter tick decrements counterValue and saves it, with a
 * timestamp, under the watchadtimerbuffer keys. On focus, GoToMaximize subtracts the seconds spent
 * away. When the count falls below zero, Update stops the tick and zeroes both buffer flags.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer1 : MonoBehaviour
{
    public int counterValue = 20;
    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;
    public UILabel storeVideoLabel;

    private GameManager gm;

    // Use this for initialization
    void Start()
    {
        activatetimer = true;
        gm = (GameManager)FindObjectOfType(typeof(GameManager));
    }

    // Update is called once per frame
    void Update()
    {

         // After expiry, counterValue is pinned at -1 with the coroutine stopped. This branch
         // therefore rewrites the zero flags every frame until activatetimer restarts the count.
         if (counterValue <0 )
        {
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshowadbuffer", 0);
            PlayerPrefs.SetInt("watchadtimerbuffer", 0);
            counterValue=-1;

        }
        else
        {


            // Only the minute and second parts are shown. For example, 125 gives 02分05秒, and 3725
            // also gives 02分05秒 because the hour is dropped.
            TimeSpan span = TimeSpan.FromSeconds(counterValue);

            string text = String.Format("次の広告まで{0:D2}分{1:D2}秒", span.Minutes, span.Seconds);

            storeVideoLabel.text = text;

        }



        if (activatetimer)
        {
            // Stopping by name first keeps a single tick chain running when activatetimer is set
            // again.
            StopCoroutine("StartCounter");
            StartCoroutine("StartCounter");
            activatetimer = false;

        }

       

        // The label is hidden only when both ad flags are 0 and gm.magicbufferbool is false.
        if (PlayerPrefs.GetInt("magicballshow") == 0 && PlayerPrefs.GetInt("magicballshowadbuffer") == 0 && gm.magicbufferbool == false)
        {
         
                storeVideoLabel.gameObject.SetActive(false);


        }
        else
        {
            storeVideoLabel.gameObject.SetActive(true);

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
        // Runs on every focus gain, with no pause check. The saved timestamp key must already hold
        // a long, or Convert.ToInt64 throws.
        if (isGameFocus)
        {
            GoToMaximize();
        }

    }

    IEnumerator StartCounter()
    {
        yield return new WaitForSeconds(1);

        counterValue--;

        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchadbuffer"));
        oldDate = DateTime.FromBinary(temp);


        // For example, 300 saved and 125 seconds since the last save gives 175. A long absence
        // yields a negative value, which the next Update treats as expired.
        counterValue = PlayerPrefs.GetInt("watchadtimerbuffer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("watchadtimerbuffer", counterValue);
        PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());
    }
}
