/*
 * Ranks the saved score among 60 fixed leaderboard rows and lays the rows out as one vertical
 * list. The score is read from the "gamescore" preference as a BigInteger and compared with a
 * chain of thresholds that shrink from branch to branch. The first threshold it reaches decides
 * which slot row 60 takes. Rows 0 to 59 keep their relative order: those ranked above the score
 * stay at slot i, and the rest move down one slot. Slots are 140 units apart on y, and each label
 * gets its slot number plus 1 followed by 位. After the layout is set, the UICenterOnChildfunction
 * coroutine is started.
 */
using UnityEngine;



public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// Requires LeaderBoardObjects to reach at least index 60 and leaderBoardRankLabels to hold one
    /// label per row at the same index, because every branch writes index 60 of both. The
    /// "gamescore" preference must hold an integer string, since BigInteger.Parse runs on it for
    /// each comparison tried until one matches.
    /// </summary>
    void leaderBoardCalculation()
    {
        // Comparisons use >=, so a score exactly on a threshold takes that rank. Each else-if
        // re-reads and re-parses the preference, and thresholds are checked from largest to
        // smallest, so the first match is the best rank the score earns.
        if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("820100000000000000000000000000000000000000000000"))
        {
            // Top branch: row 60 takes slot 0 with 1位, so no fixed row stays above it.
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, 0, 0);

            leaderBoardRankLabels[60].text = "1位";
            // All 60 fixed rows move down one slot. Row i goes to y -140 * (i + 1): row 0 to -140
            // with 2位, and row 59 to -8400 with 61位.
            for (int i = 0; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                // The + operators evaluate left to right, so i + 2 is summed as integers before 位
                // is appended. For i = 0 the label reads 2位, not 02位.
                leaderBoardRankLabels[i].text = i + 2 + "位";
            }

        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25470000000000000000000000000000000000000000"))
        {
            // At or above the second threshold but below the top one, the score ranks 2nd. Row 0
            // stays at y 0, row 60 goes to -140, and rows 1 to 59 shift to -280 through -8400.
            for (int i = 0; i < 1; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -140, 0);

            leaderBoardRankLabels[60].text = "2位";
            // The shifting loop starts at the index where the fixed loop stopped, so rows 0 to 59
            // are each placed once and no slot is doubled or left empty.
            for (int i = 1; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }

        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1460000000000000000000000000000000"))
        {
            // Rank 3: rows 0 and 1 keep y 0 and -140, row 60 goes to -280, and rows 2 to 59 shift
            // to -420 through -8400.
            for (int i = 0; i < 2; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -280, 0);

            leaderBoardRankLabels[60].text = "3位";
            for (int i = 2; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }

        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("50000000000000000000000000000000"))
        {
            // Rank 4: rows 0 to 2 keep y 0 to -280, row 60 goes to -420, and rows 3 to 59 shift to
            // -560 through -8400.
            for (int i = 0; i < 3; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -420, 0);

            leaderBoardRankLabels[60].text = "4位";
            for (int i = 3; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25070000000000000000000000000000"))
        {
            // Rank 5: rows 0 to 3 keep y 0 to -420, row 60 goes to -560, and rows 4 to 59 shift to
            // -700 through -8400.
            for (int i = 0; i < 4; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -560, 0);

            leaderBoardRankLabels[60].text = "5位";
            for (int i = 4; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("12300000000000000000000000000000"))
        {
            // Rank 6: rows 0 to 4 keep y 0 to -560, row 60 goes to -700, and rows 5 to 59 shift to
            // -840 through -8400.
            for (int i = 0; i < 5; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -700, 0);

            leaderBoardRankLabels[60].text = "6位";
            for (int i = 5; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1250000000000000000000000000000"))
        {
            // Rank 7: rows 0 to 5 keep y 0 to -700, row 60 goes to -840, and rows 6 to 59 shift to
            // -980 through -8400.
            for (int i = 0; i < 6; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -840, 0);

            leaderBoardRankLabels[60].text = "7位";
            for (int i = 6; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000000000000000000000000000"))
        {
            // Rank 8: rows 0 to 6 keep y 0 to -840, row 60 goes to -980, and rows 7 to 59 shift to
            // -1120 through -8400.
            for (int i = 0; i < 7; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -980, 0);

            leaderBoardRankLabels[60].text = "8位";
            for (int i = 7; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("280000000000000000000"))
        {
            // Rank 9 covers scores from 280000000000000000000 up to the rank-8 threshold. Rows 0
            // to 7 keep y 0 to -980, row 60 goes to -1120, and rows 8 to 59 shift to -1260 through
            // -8400.
            for (int i = 0; i < 8; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1120, 0);

            leaderBoardRankLabels[60].text = "9位";
            for (int i = 8; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("150000000000"))
        {
            // Rank 10 covers scores from 150,000,000,000 to below 280000000000000000000. Rows 0 to
            // 8 keep y 0 to -1120, row 60 goes to -1260, and rows 9 to 59 shift to -1400 through
            // -8400.
            for (int i = 0; i < 9; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1260, 0);

            leaderBoardRankLabels[60].text = "10位";
            for (int i = 9; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("77100000000"))
        {
            // Scores in [77,100,000,000, 150,000,000,000) rank 11th. Rows 0 to 9 keep y 0 to
            // -1260, row 60 goes to -1400, and rows 10 to 59 shift to -1540 through -8400.
            for (int i = 0; i < 10; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1400, 0);

            leaderBoardRankLabels[60].text = "11位";
            for (int i = 10; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("64000000000"))
        {
            // Scores in [64,000,000,000, 77,100,000,000) rank 12th. Rows 0 to 10 keep y 0 to
            // -1400, row 60 goes to -1540, and rows 11 to 59 shift from -1680.
            for (int i = 0; i < 11; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1540, 0);

            leaderBoardRankLabels[60].text = "12位";
            for (int i = 11; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("53800000000"))
        {
            // Scores in [53,800,000,000, 64,000,000,000) rank 13th. Rows 0 to 11 keep y 0 to
            // -1540, row 60 goes to -1680, and rows 12 to 59 shift from -1820.
            for (int i = 0; i < 12; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1680, 0);

            leaderBoardRankLabels[60].text = "13位";
            for (int i = 12; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("46000000000"))
        {
            // Scores in [46,000,000,000, 53,800,000,000) rank 14th. Rows 0 to 12 keep y 0 to
            // -1680, row 60 goes to -1820, and rows 13 to 59 shift from -1960.
            for (int i = 0; i < 13; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1820, 0);

            leaderBoardRankLabels[60].text = "14位";
            for (int i = 13; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("40600000000"))
        {
            // Scores in [40,600,000,000, 46,000,000,000) rank 15th. Rows 0 to 13 keep y 0 to
            // -1820, row 60 goes to -1960, and rows 14 to 59 shift from -2100.
            for (int i = 0; i < 14; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -1960, 0);

            leaderBoardRankLabels[60].text = "15位";
            for (int i = 14; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("35000000000"))
        {
            // Scores in [35,000,000,000, 40,600,000,000) rank 16th. Rows 0 to 14 keep y 0 to
            // -1960, row 60 goes to -2100, and rows 15 to 59 shift from -2240.
            for (int i = 0; i < 15; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2100, 0);

            leaderBoardRankLabels[60].text = "16位";
            for (int i = 15; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("32400000000"))
        {
            // Scores in [32,400,000,000, 35,000,000,000) rank 17th. Rows 0 to 15 keep y 0 to
            // -2100, row 60 goes to -2240, and rows 16 to 59 shift from -2380.
            for (int i = 0; i < 16; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2240, 0);

            leaderBoardRankLabels[60].text = "17位";
            for (int i = 16; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("29900000000"))
        {
            // Scores in [29,900,000,000, 32,400,000,000) rank 18th. Rows 0 to 16 keep y 0 to
            // -2240, row 60 goes to -2380, and rows 17 to 59 shift from -2520.
            for (int i = 0; i < 17; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2380, 0);

            leaderBoardRankLabels[60].text = "18位";
            for (int i = 17; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("25800000000"))
        {
            // Scores in [25,800,000,000, 29,900,000,000) rank 19th. Rows 0 to 17 keep y 0 to
            // -2380, row 60 goes to -2520, and rows 18 to 59 shift from -2660.
            for (int i = 0; i < 18; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2520, 0);

            leaderBoardRankLabels[60].text = "19位";
            for (int i = 18; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("21600000000"))
        {
            // Scores in [21,600,000,000, 25,800,000,000) rank 20th. Rows 0 to 18 keep y 0 to
            // -2520, row 60 goes to -2660, and rows 19 to 59 shift from -2800.
            for (int i = 0; i < 19; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2660, 0);

            leaderBoardRankLabels[60].text = "20位";
            for (int i = 19; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }


        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("20100000000"))
        {
            // Scores in [20,100,000,000, 21,600,000,000) rank 21st. Rows 0 to 19 keep y 0 to
            // -2660, row 60 goes to -2800, and rows 20 to 59 shift from -2940.
            for (int i = 0; i < 20; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2800, 0);

            leaderBoardRankLabels[60].text = "21位";
            for (int i = 20; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }


        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("18100000000"))
        {
            // Scores in [18,100,000,000, 20,100,000,000) rank 22nd. Rows 0 to 20 keep y 0 to
            // -2800, row 60 goes to -2940, and rows 21 to 59 shift from -3080.
            for (int i = 0; i < 21; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -2940, 0);

            leaderBoardRankLabels[60].text = "22位";
            for (int i = 21; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("17400000000"))
        {
            // Scores in [17,400,000,000, 18,100,000,000) rank 23rd. Rows 0 to 21 keep y 0 to
            // -2940, row 60 goes to -3080, and rows 22 to 59 shift from -3220.
            for (int i = 0; i < 22; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3080, 0);

            leaderBoardRankLabels[60].text = "23位";
            for (int i = 22; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }

        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("14700000000"))
        {
            // Scores in [14,700,000,000, 17,400,000,000) rank 24th. Rows 0 to 22 keep y 0 to
            // -3080, row 60 goes to -3220, and rows 23 to 59 shift from -3360.
            for (int i = 0; i < 23; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3220, 0);

            leaderBoardRankLabels[60].text = "24位";
            for (int i = 23; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("13900000000"))
        {
            // Scores in [13,900,000,000, 14,700,000,000) rank 25th. Rows 0 to 23 keep y 0 to
            // -3220, row 60 goes to -3360, and rows 24 to 59 shift from -3500.
            for (int i = 0; i < 24; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3360, 0);

            leaderBoardRankLabels[60].text = "25位";
            for (int i = 24; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("12400000000"))
        {
            // Scores in [12,400,000,000, 13,900,000,000) rank 26th. Rows 0 to 24 keep y 0 to
            // -3360, row 60 goes to -3500, and rows 25 to 59 shift from -3640.
            for (int i = 0; i < 25; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3500, 0);

            leaderBoardRankLabels[60].text = "26位";
            for (int i = 25; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("11200000000"))
        {
            // Scores in [11,200,000,000, 12,400,000,000) rank 27th. Rows 0 to 25 keep y 0 to
            // -3500, row 60 goes to -3640, and rows 26 to 59 shift from -3780.
            for (int i = 0; i < 26; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3640, 0);

            leaderBoardRankLabels[60].text = "27位";
            for (int i = 26; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10300000000"))
        {
            // Scores in [10,300,000,000, 11,200,000,000) rank 28th. Rows 0 to 26 keep y 0 to
            // -3640, row 60 goes to -3780, and rows 27 to 59 shift from -3920.
            for (int i = 0; i < 27; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3780, 0);

            leaderBoardRankLabels[60].text = "28位";
            for (int i = 27; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("9200000000"))
        {
            // Scores in [9,200,000,000, 10,300,000,000) rank 29th. Rows 0 to 27 keep y 0 to -3780,
            // row 60 goes to -3920, and rows 28 to 59 shift from -4060.
            for (int i = 0; i < 28; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -3920, 0);

            leaderBoardRankLabels[60].text = "29位";
            for (int i = 28; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }

        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("8200000000"))
        {
            // Scores in [8,200,000,000, 9,200,000,000) rank 30th. Rows 0 to 28 keep y 0 to -3920,
            // row 60 goes to -4060, and rows 29 to 59 shift from -4200.
            for (int i = 0; i < 29; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4060, 0);

            leaderBoardRankLabels[60].text = "30位";
            for (int i = 29; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("6900000000"))
        {
            // Scores in [6,900,000,000, 8,200,000,000) rank 31st. Rows 0 to 29 keep y 0 to -4060,
            // row 60 goes to -4200, and rows 30 to 59 shift from -4340.
            for (int i = 0; i < 30; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4200, 0);

            leaderBoardRankLabels[60].text = "31位";
            for (int i = 30; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5700000000"))
        {
            // Scores in [5,700,000,000, 6,900,000,000) rank 32nd. Rows 0 to 30 keep y 0 to -4200,
            // row 60 goes to -4340, and rows 31 to 59 shift from -4480.
            for (int i = 0; i < 31; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4340, 0);

            leaderBoardRankLabels[60].text = "32位";
            for (int i = 31; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4900000000"))
        {
            // Scores in [4,900,000,000, 5,700,000,000) rank 33rd. Rows 0 to 31 keep y 0 to -4340,
            // row 60 goes to -4480, and rows 32 to 59 shift from -4620.
            for (int i = 0; i < 32; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4480, 0);

            leaderBoardRankLabels[60].text = "33位";
            for (int i = 32; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("3900000000"))
        {
            // Scores in [3,900,000,000, 4,900,000,000) rank 34th. Rows 0 to 32 keep y 0 to -4480,
            // row 60 goes to -4620, and rows 33 to 59 shift from -4760.
            for (int i = 0; i < 33; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4620, 0);

            leaderBoardRankLabels[60].text = "34位";
            for (int i = 33; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("3400000000"))
        {
            // Scores in [3,400,000,000, 3,900,000,000) rank 35th. Rows 0 to 33 keep y 0 to -4620,
            // row 60 goes to -4760, and rows 34 to 59 shift from -4900.
            for (int i = 0; i < 34; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4760, 0);

            leaderBoardRankLabels[60].text = "35位";
            for (int i = 34; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("2880000000"))
        {
            // Scores in [2,880,000,000, 3,400,000,000) rank 36th. Rows 0 to 34 keep y 0 to -4760,
            // row 60 goes to -4900, and rows 35 to 59 shift from -5040.
            for (int i = 0; i < 35; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -4900, 0);

            leaderBoardRankLabels[60].text = "36位";
            for (int i = 35; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1800000000"))
        {
            // Scores in [1,800,000,000, 2,880,000,000) rank 37th. Rows 0 to 35 keep y 0 to -4900,
            // row 60 goes to -5040, and rows 36 to 59 shift from -5180.
            for (int i = 0; i < 36; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5040, 0);

            leaderBoardRankLabels[60].text = "37位";
            for (int i = 36; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1200000000"))
        {
            // Scores in [1,200,000,000, 1,800,000,000) rank 38th. Rows 0 to 36 keep y 0 to -5040,
            // row 60 goes to -5180, and rows 37 to 59 shift from -5320.
            for (int i = 0; i < 37; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5180, 0);

            leaderBoardRankLabels[60].text = "38位";
            for (int i = 37; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("820000000"))
        {
            // Scores in [820,000,000, 1,200,000,000) rank 39th. Rows 0 to 37 keep y 0 to -5180,
            // row 60 goes to -5320, and rows 38 to 59 shift from -5460.
            for (int i = 0; i < 38; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5320, 0);

            leaderBoardRankLabels[60].text = "39位";
            for (int i = 38; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("600000000"))
        {
            // Scores in [600,000,000, 820,000,000) rank 40th. Rows 0 to 38 keep y 0 to -5320, row
            // 60 goes to -5460, and rows 39 to 59 shift from -5600.
            for (int i = 0; i < 39; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5460, 0);

            leaderBoardRankLabels[60].text = "40位";
            for (int i = 39; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("485000000"))
        {
            // Scores in [485,000,000, 600,000,000) rank 41st. Rows 0 to 39 keep y 0 to -5460, row
            // 60 goes to -5600, and rows 40 to 59 shift from -5740.
            for (int i = 0; i < 40; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5600, 0);

            leaderBoardRankLabels[60].text = "41位";
            for (int i = 40; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("300000000"))
        {
            // Scores in [300,000,000, 485,000,000) rank 42nd. For example, 300,000,000 fails the
            // 485,000,000 test and stops here. Rows 0 to 40 keep y 0 to -5600, row 60 goes to
            // -5740, and rows 41 to 59 shift from -5880.
            for (int i = 0; i < 41; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5740, 0);

            leaderBoardRankLabels[60].text = "42位";
            for (int i = 41; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("200000000"))
        {
            // Scores in [200,000,000, 300,000,000) rank 43rd. Rows 0 to 41 keep y 0 to -5740, row
            // 60 goes to -5880, and rows 42 to 59 shift from -6020.
            for (int i = 0; i < 42; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -5880, 0);

            leaderBoardRankLabels[60].text = "43位";
            for (int i = 42; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("155000000"))
        {
            // Scores in [155,000,000, 200,000,000) rank 44th. Rows 0 to 42 keep y 0 to -5880, row
            // 60 goes to -6020, and rows 43 to 59 shift from -6160.
            for (int i = 0; i < 43; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6020, 0);

            leaderBoardRankLabels[60].text = "44位";
            for (int i = 43; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("100000000"))
        {
            // Scores in [100,000,000, 155,000,000) rank 45th. Rows 0 to 43 keep y 0 to -6020, row
            // 60 goes to -6160, and rows 44 to 59 shift from -6300.
            for (int i = 0; i < 44; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6160, 0);

            leaderBoardRankLabels[60].text = "45位";
            for (int i = 44; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("65000000"))
        {
            // Scores in [65,000,000, 100,000,000) rank 46th. Rows 0 to 44 keep y 0 to -6160, row
            // 60 goes to -6300, and rows 45 to 59 shift from -6440.
            for (int i = 0; i < 45; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6300, 0);

            leaderBoardRankLabels[60].text = "46位";
            for (int i = 45; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("45000000"))
        {
            // Scores in [45,000,000, 65,000,000) rank 47th. Rows 0 to 45 keep y 0 to -6300, row 60
            // goes to -6440, and rows 46 to 59 shift from -6580.
            for (int i = 0; i < 46; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6440, 0);

            leaderBoardRankLabels[60].text = "47位";
            for (int i = 46; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("30000000"))
        {
            // Scores in [30,000,000, 45,000,000) rank 48th. Rows 0 to 46 keep y 0 to -6440, row 60
            // goes to -6580, and rows 47 to 59 shift from -6720.
            for (int i = 0; i < 47; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6580, 0);

            leaderBoardRankLabels[60].text = "48位";
            for (int i = 47; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("23000000"))
        {
            // Scores in [23,000,000, 30,000,000) rank 49th. Rows 0 to 47 keep y 0 to -6580, row 60
            // goes to -6720, and rows 48 to 59 shift from -6860.
            for (int i = 0; i < 48; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6720, 0);

            leaderBoardRankLabels[60].text = "49位";
            for (int i = 48; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("16000000"))
        {
            // Scores in [16,000,000, 23,000,000) rank 50th. Rows 0 to 48 keep y 0 to -6720, row 60
            // goes to -6860, and rows 49 to 59 shift from -7000.
            for (int i = 0; i < 49; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -6860, 0);

            leaderBoardRankLabels[60].text = "50位";
            for (int i = 49; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("13000000"))
        {
            // Scores in [13,000,000, 16,000,000) rank 51st. Rows 0 to 49 keep y 0 to -6860, row 60
            // goes to -7000, and rows 50 to 59 shift from -7140.
            for (int i = 0; i < 50; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7000, 0);

            leaderBoardRankLabels[60].text = "51位";
            for (int i = 50; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("10000000"))
        {
            // Scores in [10,000,000, 13,000,000) rank 52nd. Rows 0 to 50 keep y 0 to -7000, row 60
            // goes to -7140, and rows 51 to 59 shift from -7280.
            for (int i = 0; i < 51; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7140, 0);

            leaderBoardRankLabels[60].text = "52位";
            for (int i = 51; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("6800000"))
        {
            // Scores in [6,800,000, 10,000,000) rank 53rd. Rows 0 to 51 keep y 0 to -7140, row 60
            // goes to -7280, and rows 52 to 59 shift from -7420.
            for (int i = 0; i < 52; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7280, 0);

            leaderBoardRankLabels[60].text = "53位";
            for (int i = 52; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("5100000"))
        {
            // Scores in [5,100,000, 6,800,000) rank 54th. Rows 0 to 52 keep y 0 to -7280, row 60
            // goes to -7420, and rows 53 to 59 shift from -7560.
            for (int i = 0; i < 53; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7420, 0);

            leaderBoardRankLabels[60].text = "54位";
            for (int i = 53; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4300000"))
        {
            // Scores in [4,300,000, 5,100,000) rank 55th. Rows 0 to 53 keep y 0 to -7420, row 60
            // goes to -7560, and rows 54 to 59 shift from -7700.
            for (int i = 0; i < 54; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7560, 0);

            leaderBoardRankLabels[60].text = "55位";
            for (int i = 54; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("4000000"))
        {
            // Scores in [4,000,000, 4,300,000) rank 56th. Rows 0 to 54 keep y 0 to -7560, row 60
            // goes to -7700, and rows 55 to 59 shift from -7840.
            for (int i = 0; i < 55; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7700, 0);

            leaderBoardRankLabels[60].text = "56位";
            for (int i = 55; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("2000000"))
        {
            // Scores in [2,000,000, 4,000,000) rank 57th. Rows 0 to 55 keep y 0 to -7700, row 60
            // goes to -7840, and rows 56 to 59 shift to -7980 through -8400.
            for (int i = 0; i < 56; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7840, 0);

            leaderBoardRankLabels[60].text = "57位";
            for (int i = 56; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("1000000"))
        {
            // Scores in [1,000,000, 2,000,000) rank 58th. Rows 0 to 56 keep y 0 to -7840, row 60
            // goes to -7980, and rows 57 to 59 shift to -8120, -8260 and -8400.
            for (int i = 0; i < 57; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -7980, 0);

            leaderBoardRankLabels[60].text = "58位";
            for (int i = 57; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("500000"))
        {
            // Scores in [500,000, 1,000,000) rank 59th. Rows 0 to 57 keep y 0 to -7980, row 60
            // goes to -8120, and rows 58 and 59 shift to -8260 and -8400 as 60位 and 61位.
            for (int i = 0; i < 58; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";

            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8120, 0);

            leaderBoardRankLabels[60].text = "59位";
            for (int i = 58; i < 60; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * (i + 1), 0);

                leaderBoardRankLabels[i].text = i + 2 + "位";
            }
        }
        else if (System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("gamescore")) >= System.Numerics.BigInteger.Parse("250000"))
        {
            // Scores in [250,000, 500,000) rank 60th. Rows 0 to 58 keep y 0 to -8120, and row 60
            // takes -8260 with 60位.
            for (int i = 0; i < 59; i++)
            {
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);

                leaderBoardRankLabels[i].text = i + 1 + "位";
            }
            LeaderBoardObjects[60].transform.localPosition = new Vector3(0, -8260, 0);

            leaderBoardRankLabels[60].text = "60位";
            // Only row 59 lies below the score here, so it is set directly instead of by a loop,
            // at the last slot, y -8400, with 61位.
            LeaderBoardObjects[59].transform.localPosition = new Vector3(0, -8400, 0);

            leaderBoardRankLabels[59].text = "61位";

        }
        else
        {
            // Any score under 250,000, including zero or a negative value, lands here and leaves
            // every row at slot i. Row 60 therefore ends last at y -8400 with 61位.
            for (int i = 0; i < LeaderBoardObjects.Length; i++)
            {
                // The loop runs to LeaderBoardObjects.Length and uses the same index into
                // leaderBoardRankLabels, so that array must be at least as long.
                LeaderBoardObjects[i].transform.localPosition = new Vector3(0, -140 * i, 0);
                // i + 1 is summed before 位 is appended, so row 0 reads 1位 and row 60 reads 61位.
                leaderBoardRankLabels[i].text = i + 1 + "位";

            }
        }

        // Started after the if-chain, whichever branch ran, so the coroutine begins only once
        // every position and label has been assigned.
        StartCoroutine(UICenterOnChildfunction());
    }
}
