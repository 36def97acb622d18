/*
 * Prepares the game scene when it loads: picks a graphics quality level from device memory, scales
 * the main panel and places the home icons by the camera's aspect ratio, and restores saved UI
 * state from PlayerPrefs. It then seeds first-run timestamps and counters in stages keyed by
 * "timeronlyonce" and clamps negative city counts to zero. Last, it opens one-time popups and sets
 * the default tab flags. The order matters: the PlayerPrefs wipe for an unfinished tutorial runs
 * before the seeding, so a wiped store is refilled in the same call. reset clears the store and
 * quits, so the next launch goes through the whole first-run path.
 */
using UnityEngine;
using System;
using Prime31;
using System.Numerics;
using UnityEngine.UI;


using UnityEngine.Advertisements;





public partial class GameManager : MonoBehaviour
{

    /// <summary>
    /// Unity calls Awake once when the object is loaded, before any Start, so every PlayerPrefs key
    /// written here exists before other scripts read it in Start.
    /// </summary>
    void Awake()
    {
        // systemMemorySize is in megabytes. Under 1200 MB the quality is level 0, and from 1200 to
        // 2199 MB it is level 2. At 2200 MB or more no level is set, so the project's default
        // quality stays in force.
        if (SystemInfo.systemMemorySize < 600)
        {
            QualitySettings.SetQualityLevel(0);
        }
        //600 and above
        if (SystemInfo.systemMemorySize >= 600 && SystemInfo.systemMemorySize < 1200)
        {
            QualitySettings.SetQualityLevel(0);
        }
        if (SystemInfo.systemMemorySize >= 1200 && SystemInfo.systemMemorySize < 2200)
        {
            QualitySettings.SetQualityLevel(2);
        }


        //.75 Galaxy S3 & 4 // Asus
        if (mycamera.aspect == .75f)
        {
            mainPanel.transform.localScale = new Vector3(1.0f, 1.0f, 1.0f);

        }
        //.67 //Api 15 6"
        else if (mycamera.aspect >= .66f && mycamera.aspect < .778f)
        {
            // Inside this range only 320x480 (aspect about 0.667) and 640x960 get a scale. Any
            // other resolution here keeps the panel's existing scale.
            if (Screen.width == 320 && Screen.height == 480)
            {
                mainPanel.transform.localScale = new Vector3(.63f, .66f, .66f);
            }

            // X is scaled less than Y and Z here: 0.84 against 0.87, close to the 320x480 ratio of
            // 0.63 to 0.66.
            if (Screen.width == 640 && Screen.height == 960)
            {
                mainPanel.transform.localScale = new Vector3(.84f, .87f, .87f);
            }
            

        }
        //.625  //Nexus 6 GS5 GS4150
        else if (mycamera.aspect == .625f)
        {
            mainPanel.transform.localScale = new Vector3(.92f, .92f, .92f);


        }
        //.60 //Galaxy Note/ Note 3
        else if (mycamera.aspect >= 0.6f && mycamera.aspect < 0.625f)
        {
            // This branch shares its scale of 0.64, 0.72, 0.72 with the 0.562 to 0.5625 branch
            // further down.
            mainPanel.transform.localScale = new Vector3(.64f, .72f, .72f);
        }
        //.585 //Nexus 5
        else if (mycamera.aspect >= 0.585 && mycamera.aspect < 0.600f)
        {
            mainPanel.transform.localScale = new Vector3(.82f, .82f, .82f);
        }
        //in sony xperions .58tecltel
        else if (mycamera.aspect >= 0.563f && mycamera.aspect < 0.585f)
        {
            // The lower bound of 0.563 leaves out 0.5625 itself, so 720x1280 falls through to the
            // exact-match branch below.
            mainPanel.transform.localScale = new Vector3(.82f, .85f, .85f);
        }
        //.5625 iphone5 and lenova 5.5''720x1280 (720/1280) = .5625
        else if (mycamera.aspect == .5625f)
        {
            // Only this branch and the 0.5 or narrower layouts reposition the icons as well as
            // scaling the panel. Every other branch changes only the panel scale.
            mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);

            // These y values are 100 higher than in the 0.5 layout. For example, the farm icon
            // sits at 296 here against 196 there, and the prestige icon at 450 against 350, while
            // every x value stays the same.
            farmIconIcon.transform.localPosition = new Vector3(70, 296, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 420, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 295, 0);
            reputationIcon.transform.localPosition = new Vector3(-65, 293, 0);
            operationIcon.transform.localPosition = new Vector3(63, 293, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 292, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 450, 0);
            rankingicon.transform.localPosition = new Vector3(-70, 293, 0);

            // Each TUT object takes the exact position of its matching non-TUT icon, so a change
            // to one position must also be made to its partner.
            farmIconIconTUT.transform.localPosition = new Vector3(70, 296, 0);

            earthediticon.transform.localPosition = new Vector3(0, 400, 0);

            earthediticonTUT2.transform.localPosition = new Vector3(0, 400, 0);
            earthediticonTUT3.transform.localPosition = new Vector3(0, 400, 0);
            earthediticonTUT4.transform.localPosition = new Vector3(0, 400, 0);
            earthediticonTUT5.transform.localPosition = new Vector3(0, 400, 0);

            reputationIconTUT.transform.localPosition = new Vector3(-65, 293, 0);
        }
        //.5626 Sony z
        else if (mycamera.aspect > 0.5625f && mycamera.aspect < 0.563f)
        {
            // This branch covers the narrow gap just above 0.5625, up to 0.563, and uses the same
            // scale as the 0.563 to 0.585 branch.
            mainPanel.transform.localScale = new Vector3(.82f, .85f, .85f);
        }
        //.56254 Moto
        else if(mycamera.aspect >= 0.562f && mycamera.aspect < 0.5625f)
        {
            mainPanel.transform.localScale = new Vector3(.64f, .72f, .72f);

        }
        else if (mycamera.aspect == .5f)
        {
            // An aspect of exactly 0.5 comes from screens such as 1080x2160. This layout is
            // repeated unchanged in the next branch and in the final else.
            mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);

            farmIconIcon.transform.localPosition = new Vector3(70, 196, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 320, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            reputationIcon.transform.localPosition = new Vector3(-65, 193, 0);
            operationIcon.transform.localPosition = new Vector3(63, 193, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 192, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 350,0);
            rankingicon.transform.localPosition = new Vector3(-70, 193, 0);

            farmIconIconTUT.transform.localPosition = new Vector3(70, 196, 0);

            earthediticon.transform.localPosition = new Vector3(0, 300, 0);

            earthediticonTUT2.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT3.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT4.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT5.transform.localPosition = new Vector3(0, 300, 0);

            reputationIconTUT.transform.localPosition = new Vector3(-65, 193, 0);


        }
        else if (mycamera.aspect > .4864 && mycamera.aspect < .487f)
        {
            // 1080/2220 = 0.48648…, which falls inside this narrow window. The lower bound is a
            // double literal, so the float aspect is widened to double for that comparison.
            mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);

            farmIconIcon.transform.localPosition = new Vector3(70, 196, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 320, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            reputationIcon.transform.localPosition = new Vector3(-65, 193, 0);
            operationIcon.transform.localPosition = new Vector3(63, 193, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 192, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 350, 0);
            rankingicon.transform.localPosition = new Vector3(-70, 193, 0);

            farmIconIconTUT.transform.localPosition = new Vector3(70, 196, 0);

            earthediticon.transform.localPosition = new Vector3(0, 300, 0);

            earthediticonTUT2.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT3.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT4.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT5.transform.localPosition = new Vector3(0, 300, 0);

            reputationIconTUT.transform.localPosition = new Vector3(-65, 193, 0);
        }
        else
        {
            // This branch catches any aspect that matched nothing above, for example wider than
            // 0.778, or between 0.487 and 0.5. It applies the same layout as the 0.5 case.
            mainPanel.transform.localScale = new Vector3(.7f, .7f, .7f);

            farmIconIcon.transform.localPosition = new Vector3(70, 196, 0);
            magicBallIconIcon.transform.localPosition = new Vector3(70, 320, 0);
            territoryIcon.transform.localPosition = new Vector3(195, 195, 0);
            reputationIcon.transform.localPosition = new Vector3(-65, 193, 0);
            operationIcon.transform.localPosition = new Vector3(63, 193, 0);
            storeIcon.transform.localPosition = new Vector3(-195, 192, 0);
            prestigeIcon.transform.localPosition = new Vector3(-70, 350, 0);
            rankingicon.transform.localPosition = new Vector3(-70, 193, 0);

            farmIconIconTUT.transform.localPosition = new Vector3(70, 196, 0);

            earthediticon.transform.localPosition = new Vector3(0, 300, 0);

            earthediticonTUT2.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT3.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT4.transform.localPosition = new Vector3(0, 300, 0);
            earthediticonTUT5.transform.localPosition = new Vector3(0, 300, 0);

            reputationIconTUT.transform.localPosition = new Vector3(-65, 193, 0);
        }


      
          
        

        // The saved progress state is restored only once "runonlyonce" is 1, and that value is
        // never written in this method. Each trackfbi flag is tested on its own rather than as an
        // else-if, so if several are 1, every matching block runs in order. The last matching
        // block decides which scenes end up active.
        if (PlayerPrefs.GetInt("runonlyonce") == 1)
        {

            
            if (PlayerPrefs.GetInt("trackfbi") == 1)
            {
                // The base "trackfbi" stage shows scene 1 with the wait popup. Stages 1 to 5 show
                // scene 2 instead and pass their stage number to CommonFbiClicks.
                fbi.SetActive(true);
                fbiScene1.SetActive(true);
                fbiScene2.SetActive(false);
                fbiScene3.SetActive(false);
                FBIwaitPopUp.SetActive(true);
            }
            if (PlayerPrefs.GetInt("trackfbi1") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(1);
            }
            if (PlayerPrefs.GetInt("trackfbi2") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(2);
            }
            if (PlayerPrefs.GetInt("trackfbi3") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(3);
            }
            if (PlayerPrefs.GetInt("trackfbi4") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(4);
            }
            if (PlayerPrefs.GetInt("trackfbi5") == 1)
            {
                fbi.SetActive(true);
                fbiScene1.SetActive(false);
                fbiScene2.SetActive(true);
                fbiScene3.SetActive(false);
                CommonFbiClicks(5);
            }
        }
        // Both branches activate mainMenu and weedpacket. An unfinished tutorial hides the bottom
        // bar, and a finished one hides the tutorial object.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            mainMenu.SetActive(true);
            weedpacket.SetActive(true);
            bottom.SetActive(false);
        }
        else
        {
            tutorial.SetActive(false);
            mainMenu.SetActive(true);
            weedpacket.SetActive(true);
        }


        // GetInt returns 0 for a missing key, so this also runs on a first install. DeleteAll
        // removes every key, including "timeronlyonce" and "didtutorialfinish". As a result, every
        // launch before the tutorial is finished starts from an empty store and runs all seeding
        // stages again.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 0)
        {
            PlayerPrefs.DeleteAll();
            // Setting this to 0 after the wipe makes sure the channel-name popup further down
            // opens on this launch.
            PlayerPrefs.SetInt("firsttimechannel", 0);

        }

        
        // Seeding runs in stages: 0 leads to 1, 1 to 2, and 2 to 3. Each stage is a separate if,
        // so a store at 0 runs all three in one call, while a store already at 1 or 2 runs only
        // the stages it is missing. A new stage would test for 3 and set 4.
        if(PlayerPrefs.GetInt("timeronlyonce") == 0)
        {
            //load once character
            //hours coins and xp
            PlayerPrefs.SetString("sysString", DateTime.Now.ToBinary().ToString());
            // Numeric values such as hours and capacity are stored as strings, not ints, so
            // readers have to parse them.
            PlayerPrefs.SetString("totalhrs", "60");
            PlayerPrefs.SetString("totalcapacity", "100");
            PlayerPrefs.SetString("earnedvalue", "0");
            //hours special food (Buff)
            PlayerPrefs.SetString("sysStringSpecialfood", DateTime.Now.ToBinary().ToString());
            //comment
            PlayerPrefs.SetString("sysStringcomment", "0");
            //watch add before engine
            PlayerPrefs.SetString("sysStringwatchad", DateTime.Now.ToBinary().ToString());
            //watch add before click on customize
            PlayerPrefs.SetString("sysStringcustomizewatchad", DateTime.Now.ToBinary().ToString());
            //autoity clicker
            PlayerPrefs.SetString("sysStringautoclickeractivate", DateTime.Now.ToBinary().ToString());
            //sys time totla terroties for magic ball
            PlayerPrefs.SetString("sysStringmagicmoneyterrotries", "0");
            //magic ball per click
            PlayerPrefs.SetString("sysStringmagicmoneyperclick", DateTime.Now.ToBinary().ToString());

            //sys time totla terroties for magic ball
            PlayerPrefs.SetString("sysStringmagicmoneyterrotriestwohours", "0");
            //magic ball per click
            PlayerPrefs.SetString("sysStringmagicmoneyperclicktwohours", DateTime.Now.ToBinary().ToString());



            // The stage is raised only after its keys are written, and the next if reads the new
            // value right away.
            PlayerPrefs.SetInt("timeronlyonce", 1);

        }

        // The second stage zeroes a Count key and a TotalCount key for each city, then stamps the
        // ad-buffer time.
        if(PlayerPrefs.GetInt("timeronlyonce") == 1)
        {

            //load once character
            PlayerPrefs.SetInt("MoscowRussiaCount", 0);
            PlayerPrefs.SetInt("SanJoseCostaRicaCount", 0);
            PlayerPrefs.SetInt("LondonUnitedKingdomCount", 0);
            PlayerPrefs.SetInt("HavanaCubaCount", 0);
            PlayerPrefs.SetInt("AthensGreeceCount", 0);
            PlayerPrefs.SetInt("TokyoJapanCount", 0);
            PlayerPrefs.SetInt("SanFranciscoUSACount", 0);
            PlayerPrefs.SetInt("VancouverCanadaCount", 0);
            PlayerPrefs.SetInt("KingstonJamaicaCount", 0);
            PlayerPrefs.SetInt("DublinIrelandCount", 0);
            PlayerPrefs.SetInt("BronxNewYorkCount", 0);
            PlayerPrefs.SetInt("NewDelhiIndiaCount", 0);
            PlayerPrefs.SetInt("BerlinGermanyCount", 0);
            PlayerPrefs.SetInt("BaliIndonesiaCount", 0);
            PlayerPrefs.SetInt("ChristianiaDenmarkCount", 0);
            PlayerPrefs.SetInt("TarijaBoliviaCount", 0);
            PlayerPrefs.SetInt("HelsinkiFinlandCount", 0);
            PlayerPrefs.SetInt("DhakaBangladeshCount", 0);
            PlayerPrefs.SetInt("RomeItalyCount", 0);
            PlayerPrefs.SetInt("TijuanaMexicoCount", 0);
            PlayerPrefs.SetInt("KathmanduNepalCount", 0);
            PlayerPrefs.SetInt("KarachiPakistanCount", 0);
            PlayerPrefs.SetInt("GranadaSpainCount", 0);
            PlayerPrefs.SetInt("PhuketThailandCount", 0);
            PlayerPrefs.SetInt("CairoEgyptCount", 0);
            PlayerPrefs.SetInt("CavitePhillipinesCount", 0);
            PlayerPrefs.SetInt("CaracasVenezuelaCount", 0);
            PlayerPrefs.SetInt("TunisTunisiaCount", 0);
            PlayerPrefs.SetInt("MogadishuSomaliaCount", 0);



            // The TotalCount keys are seeded here but are not included in the negative-value clamp
            // further down.
            PlayerPrefs.SetInt("MoscowRussiaTotalCount", 0);
            PlayerPrefs.SetInt("SanJoseCostaRicaTotalCount", 0);
            PlayerPrefs.SetInt("LondonUnitedKingdomTotalCount", 0);
            PlayerPrefs.SetInt("HavanaCubaTotalCount", 0);
            PlayerPrefs.SetInt("AthensGreeceTotalCount", 0);
            PlayerPrefs.SetInt("TokyoJapanTotalCount", 0);
            PlayerPrefs.SetInt("SanFranciscoUSATotalCount", 0);
            PlayerPrefs.SetInt("VancouverCanadaTotalCount", 0);
            PlayerPrefs.SetInt("KingstonJamaicaTotalCount", 0);
            PlayerPrefs.SetInt("DublinIrelandTotalCount", 0);
            PlayerPrefs.SetInt("BronxNewYorkTotalCount", 0);
            PlayerPrefs.SetInt("NewDelhiIndiaTotalCount", 0);
            PlayerPrefs.SetInt("BerlinGermanyTotalCount", 0);
            PlayerPrefs.SetInt("BaliIndonesiaTotalCount", 0);
            PlayerPrefs.SetInt("ChristianiaDenmarkTotalCount", 0);
            PlayerPrefs.SetInt("TarijaBoliviaTotalCount", 0);
            PlayerPrefs.SetInt("HelsinkiFinlandTotalCount", 0);
            PlayerPrefs.SetInt("DhakaBangladeshTotalCount", 0);
            PlayerPrefs.SetInt("RomeItalyTotalCount", 0);
            PlayerPrefs.SetInt("TijuanaMexicoTotalCount", 0);
            PlayerPrefs.SetInt("KathmanduNepalTotalCount", 0);
            PlayerPrefs.SetInt("KarachiPakistanTotalCount", 0);
            PlayerPrefs.SetInt("GranadaSpainTotalCount", 0);
            PlayerPrefs.SetInt("PhuketThailandTotalCount", 0);
            PlayerPrefs.SetInt("CairoEgyptTotalCount", 0);
            PlayerPrefs.SetInt("CavitePhillipinesTotalCount", 0);
            PlayerPrefs.SetInt("CaracasVenezuelaTotalCount", 0);
            PlayerPrefs.SetInt("TunisTunisiaTotalCount", 0);
            PlayerPrefs.SetInt("MogadishuSomaliaTotalCount", 0);


            //watch add befor skip hours for 5 houts saving
            PlayerPrefs.SetString("sysStringwatchadbuffer", DateTime.Now.ToBinary().ToString());

            // Because this happens in the same Awake, the third stage below runs straight after on
            // a fresh store.
            PlayerPrefs.SetInt("timeronlyonce", 2);



        }


        // The third stage only stamps the start time for the double-balance buffer.
        if (PlayerPrefs.GetInt("timeronlyonce") == 2)
        {
            //magic ball double balane buff time
            PlayerPrefs.SetString("sysStringmagicdoublebalance", DateTime.Now.ToBinary().ToString());

      


            PlayerPrefs.SetInt("timeronlyonce", 3);
        }


        // This runs after all the seeding and the wipe, so it sees the prefs as they stand for
        // this launch.
        changeBGcolors();


        // Local notifications scheduled through the Prime31 Android plugin are cleared every time
        // the game starts.
        EtceteraAndroid.cancelAllNotifications();


        // The flag is set in the same step that opens the popup, so the popup appears once until a
        // wipe resets the flag to 0.
        if (PlayerPrefs.GetInt("firsttimechannel") == 0)
        {
            ChannelnamePopUp.SetActive(true);
            PlayerPrefs.SetInt("firsttimechannel", 1);
        }

  

        // Every launch, each city's Count that has gone negative is clamped back to 0. Each check
        // is independent, so a key is written only when it is below zero.
        if (PlayerPrefs.GetInt("MoscowRussiaCount") < 0)
        {
            PlayerPrefs.SetInt("MoscowRussiaCount", 0);
        }

        if (PlayerPrefs.GetInt("SanJoseCostaRicaCount") < 0)
        {
            PlayerPrefs.SetInt("SanJoseCostaRicaCount", 0);
        }

        if (PlayerPrefs.GetInt("LondonUnitedKingdomCount") < 0)
        {
            PlayerPrefs.SetInt("LondonUnitedKingdomCount", 0);
        }

        if (PlayerPrefs.GetInt("HavanaCubaCount") < 0)
        {
            PlayerPrefs.SetInt("HavanaCubaCount", 0);
        }

        if (PlayerPrefs.GetInt("AthensGreeceCount") < 0)
        {
            PlayerPrefs.SetInt("AthensGreeceCount", 0);
        }

        if (PlayerPrefs.GetInt("TokyoJapanCount") < 0)
        {
            PlayerPrefs.SetInt("TokyoJapanCount", 0);
        }
        if (PlayerPrefs.GetInt("SanFranciscoUSACount") < 0)
        {
            PlayerPrefs.SetInt("SanFranciscoUSACount", 0);
        }

        if (PlayerPrefs.GetInt("VancouverCanadaCount") < 0)
        {
            PlayerPrefs.SetInt("VancouverCanadaCount", 0);
        }

        if (PlayerPrefs.GetInt("KingstonJamaicaCount") < 0)
        {
            PlayerPrefs.SetInt("KingstonJamaicaCount", 0);
        }

        if (PlayerPrefs.GetInt("DublinIrelandCount") < 0)
        {
            PlayerPrefs.SetInt("DublinIrelandCount", 0);
        }

        if (PlayerPrefs.GetInt("BronxNewYorkCount") < 0)
        {
            PlayerPrefs.SetInt("BronxNewYorkCount", 0);
        }

        if (PlayerPrefs.GetInt("NewDelhiIndiaCount") < 0)
        {
            PlayerPrefs.SetInt("NewDelhiIndiaCount", 0);
        }

        if (PlayerPrefs.GetInt("BerlinGermanyCount") < 0)
        {
            PlayerPrefs.SetInt("BerlinGermanyCount", 0);
        }

        if (PlayerPrefs.GetInt("BaliIndonesiaCount") < 0)
        {
            PlayerPrefs.SetInt("BaliIndonesiaCount", 0);
        }

        if (PlayerPrefs.GetInt("ChristianiaDenmarkCount") < 0)
        {
            PlayerPrefs.SetInt("ChristianiaDenmarkCount", 0);
        }
        if (PlayerPrefs.GetInt("TarijaBoliviaCount") < 0)
        {
            PlayerPrefs.SetInt("TarijaBoliviaCount", 0);
        }

        if (PlayerPrefs.GetInt("HelsinkiFinlandCount") < 0)
        {
            PlayerPrefs.SetInt("HelsinkiFinlandCount", 0);
        }

        if (PlayerPrefs.GetInt("DhakaBangladeshCount") < 0)
        {
            PlayerPrefs.SetInt("DhakaBangladeshCount", 0);
        }

        if (PlayerPrefs.GetInt("RomeItalyCount") < 0)
        {
            PlayerPrefs.SetInt("RomeItalyCount", 0);
        }

        if (PlayerPrefs.GetInt("TijuanaMexicoCount") < 0)
        {
            PlayerPrefs.SetInt("TijuanaMexicoCount", 0);
        }


        if (PlayerPrefs.GetInt("KathmanduNepalCount") < 0)
        {
            PlayerPrefs.SetInt("KathmanduNepalCount", 0);
        }

        if (PlayerPrefs.GetInt("KarachiPakistanCount") < 0)
        {
            PlayerPrefs.SetInt("KarachiPakistanCount", 0);
        }

        if (PlayerPrefs.GetInt("GranadaSpainCount") < 0)
        {
            PlayerPrefs.SetInt("GranadaSpainCount", 0);
        }

        if (PlayerPrefs.GetInt("PhuketThailandCount") < 0)
        {
            PlayerPrefs.SetInt("PhuketThailandCount", 0);
        }

        if (PlayerPrefs.GetInt("CairoEgyptCount") < 0)
        {
            PlayerPrefs.SetInt("CairoEgyptCount", 0);
        }

        if (PlayerPrefs.GetInt("CavitePhillipinesCount") < 0)
        {
            PlayerPrefs.SetInt("CavitePhillipinesCount", 0);
        }

        if (PlayerPrefs.GetInt("CaracasVenezuelaCount") < 0)
        {
            PlayerPrefs.SetInt("CaracasVenezuelaCount", 0);
        }

        if (PlayerPrefs.GetInt("TunisTunisiaCount") < 0)
        {
            PlayerPrefs.SetInt("TunisTunisiaCount", 0);
        }
        if (PlayerPrefs.GetInt("MogadishuSomaliaCount") < 0)
        {
            PlayerPrefs.SetInt("MogadishuSomaliaCount", 0);
        }


        // This keeps the display from dimming or locking while the game is open.
        Screen.sleepTimeout = SleepTimeout.NeverSleep;



    

        // The lucky-spin popup opens on launch whenever at least one saved spin remains. Nothing
        // here changes the spin count.
        if(PlayerPrefs.GetInt("totalspins") > 0)
        {
            luckySpinPopup.SetActive(true);
        }

        // The gender popup opens only once the tutorial is done. The wipe above skips finished
        // players, so the "selectGenderPopUpOnceall" flag survives and the popup does not reopen.
        if (PlayerPrefs.GetInt("didtutorialfinish") == 1 && PlayerPrefs.GetInt("selectGenderPopUpOnceall") == 0)
        {
            selectGenderPopUp.SetActive(true);

            PlayerPrefs.SetInt("selectGenderPopUpOnceall", 1);
        }

        // The home screen starts on the territory tab, with the reputation and operation tabs off.
        territoryBool = true;
        reputationBool = false;
        operationBool = false;
    }

    /// <summary>
    /// This erases every saved key and then quits. On the next launch "didtutorialfinish" and
    /// "timeronlyonce" both read 0, so Awake repeats the full first-run setup. In the editor,
    /// Application.Quit does nothing.
    /// </summary>
    public void reset()
    {
        PlayerPrefs.DeleteAll();
        Application.Quit();
    }
}
