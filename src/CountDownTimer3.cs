/*
 * Runs a countdown of seconds that continues across app pauses and shows it as minutes and seconds
 * on storeVideoLabel. StartCounter stores each count in watchadtimer. The timestamp in
 * sysStringwatchad is written only on pause and after a restore. GoToMaximize subtracts the
 * seconds since that timestamp. Below zero, Update stops the tick and zeroes magicballshow and
 * watchadtimer.
 */
using UnityEngine;
using System.Collections;
using System;

public class CountDownTimer3 : MonoBehaviour
{
    public int counterValue = 20;
    private DateTime currentDate;
    private DateTime oldDate;
    private int value;
    public bool activatetimer;
    public UILabel storeVideoLabel;
    /// <summary>
    /// Starts true so the first focus after launch also restores the count.
    /// </summary>
    private bool wasPaused = true;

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

        // Pinned at -1 with the coroutine stopped, so this branch rewrites both zero flags every
        // frame until activatetimer restarts the count.
        if (counterValue < 0)
        {
            counterValue = -1;
            StopCoroutine("StartCounter");
            PlayerPrefs.SetInt("magicballshow", 0);
            PlayerPrefs.SetInt("watchadtimer", 0);

        }
        else
        {


            // Hours are dropped from the label. For example, 3725 seconds shows 02分05秒, the same
            // as 125.
            TimeSpan span = TimeSpan.FromSeconds(counterValue);

            string text = String.Format("次の広告まで{0:D2}分{1:D2}秒", span.Minutes, span.Seconds);

            storeVideoLabel.text = text;

        }



        if (activatetimer)
        {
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

        PlayerPrefs.SetInt("watchadtimer", counterValue);
        StartCoroutine("StartCounter");

    }

    public void GoToMinimize()
    {

        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());

    }

    public void GoToMaximize()
    {
        currentDate = DateTime.Now;
        long temp = Convert.ToInt64(PlayerPrefs.GetString("sysStringwatchad"));
        oldDate = DateTime.FromBinary(temp);


        // For example, 60 saved and 90 s away gives -30, which the next Update treats as expired.
        counterValue = PlayerPrefs.GetInt("watchadtimer") - (int)(currentDate - oldDate).TotalSeconds;
        PlayerPrefs.SetInt("watchadtimer", counterValue);
        PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
    }
}
