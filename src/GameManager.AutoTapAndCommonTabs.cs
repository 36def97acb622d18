/*
 * Runs one automatic tap and refreshes the territory and reputation unlock panels, keeping all
 * progress in PlayerPrefs. AutoClickerLifeCommon adds up to three percentage bonuses to a base
 * per-tap value read from "tatalreput". It multiplies that total by a random roll of 1 to 3 and
 * adds the result to both "gamescore" and "FBIscore", then redraws the score label and plays tap
 * feedback. commonTerritories and commonReputation only switch GameObjects on and off: each
 * reveals groups of Normal objects and hides the matching Question placeholders once stored levels
 * reach 3. The BigInteger working values are fields of the class, so they keep their contents
 * between calls.
 */
using UnityEngine;
using System;
using Prime31;
using System.Numerics;

public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Adds one automatic tap's earnings to both stored scores. Every key it parses as a BigInteger
	/// ("tatalreput", "gamescore", "FBIscore") must hold a decimal integer string, or
	/// BigInteger.Parse throws before any score is saved.
	/// </summary>
	public void AutoClickerLifeCommon() {


		int myrandomauto;


		// The int overload of Random.Range excludes its upper bound, so the roll is 1, 2 or 3. The
		// roll is how many times the per-tap amount is added below.
		myrandomauto = UnityEngine.Random.Range(1,4);




		// First bonus is 25 percent of "tatalreput", computed with BigInteger integer division, so
		// it is truncated. For example, 1000 gives 25000 / 100 = 250, while 3 gives 75 / 100 = 0.
		if (UnityEngine.PlayerPrefs.GetInt("magicmoneyperclicktwohours") == 1) {
			
			tempmynumberauto1 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),System.Numerics.BigInteger.Parse("25"));
			tempmynumberauto2 = System.Numerics.BigInteger.Divide(tempmynumberauto1, System.Numerics.BigInteger.Parse("100"));
		} else {
			// Zeroed so this bonus adds nothing to the sums below while the flag is off.
			tempmynumberauto2=0;
		}

		// Second bonus is "bongPercentageValue0" percent of "tatalreput", applied only while
		// "bongBarValue0" is positive. There is no else branch, so otherwise mytatalreputmumberone
		// keeps whatever value the field already held and still enters the sums below.
		if (PlayerPrefs.GetInt ("bongBarValue0") > 0) 
		{

			tempmynumber = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("bongPercentageValue0").ToString()));
			mytatalreputmumberone = System.Numerics.BigInteger.Divide(tempmynumber, System.Numerics.BigInteger.Parse("100"));
		}
			


		// Any one of these six flags enables a bonus of "moneyperclickvalue" percent of
		// "tatalreput". The flags only gate the bonus; the percentage always comes from
		// "moneyperclickvalue".
		if (PlayerPrefs.GetInt("moneyperclickplusfifty") == 1 || PlayerPrefs.GetInt("moneyperclickplusthirtyfive") == 1 || PlayerPrefs.GetInt("moneyperclickplusthirty") == 1 || PlayerPrefs.GetInt("moneyperclickplusfifteen") == 1 || PlayerPrefs.GetInt("moneyperclickplusfive") == 1 || PlayerPrefs.GetInt("moneyperclickplusfiveone") == 1) 
		{

			// The int percentage is turned into a string and parsed so it can be multiplied as a
			// BigInteger. For example, tatalreput 1000 and moneyperclickvalue 15 give 15000 / 100
			// = 150.
			tempmynumber59 = System.Numerics.BigInteger.Multiply(System.Numerics.BigInteger.Parse(PlayerPrefs.GetString("tatalreput")),System.Numerics.BigInteger.Parse(PlayerPrefs.GetInt("moneyperclickvalue").ToString()));
			tempmynumber60= System.Numerics.BigInteger.Divide(tempmynumber59, System.Numerics.BigInteger.Parse("100"));
		}
		else
		{

			// Zero when none of the six flags is set, so this bonus drops out of the sums.
			tempmynumber60=0;
		}

		// A roll of 1 adds one unit of base plus bonuses. With tatalreput 1000 and bonuses of 250,
		// 100 and 150, one unit is 1500 and gamescore grows by 1500.
		if (myrandomauto == 1) {
			temptimeClick1 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60;

			// The score is stored as a decimal string because the BigInteger total can grow past
			// what PlayerPrefs.SetInt can hold.
			PlayerPrefs.SetString ("gamescore", temptimeClick1.ToString());

				// FBIscore gets the same increment, added to its own stored value. The two totals
				// rise by equal amounts but start from separate saved numbers.
				temptimeClick1FBI = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumberauto2 + mytatalreputmumberone + tempmynumber60;
			PlayerPrefs.SetString ("FBIscore", temptimeClick1FBI.ToString());

			// Scores of up to six characters are shown as they are. Longer ones are passed through
			// Calculations before being put on the label.
			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

		}


		// A roll of 2 lists every term twice, which adds two units. In the example above that is
		// 3000.
		if(myrandomauto == 2)
		{
			temptimeClick2 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60;

			PlayerPrefs.SetString ("gamescore", temptimeClick2.ToString());

				temptimeClick2FBI = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60;

				PlayerPrefs.SetString ("FBIscore", temptimeClick2FBI.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

		}

		// Since the roll is at most 3, this branch runs only for 3. Every term appears three
		// times, which adds 4500 in the example.
		if(myrandomauto >= 3)
		{
			temptimeClick3 = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("gamescore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60;

			PlayerPrefs.SetString ("gamescore", temptimeClick3.ToString());

				temptimeClick3FBI = System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("tatalreput")) + System.Numerics.BigInteger.Parse (PlayerPrefs.GetString ("FBIscore")) + tempmynumberauto2 + tempmynumberauto2 + tempmynumberauto2 + mytatalreputmumberone + mytatalreputmumberone + mytatalreputmumberone + tempmynumber60 + tempmynumber60 + tempmynumber60;

				PlayerPrefs.SetString ("FBIscore", temptimeClick3FBI.ToString());

			if (PlayerPrefs.GetString ("gamescore").Length <= 6) {
				gameScoreLabel.text = "$ " + PlayerPrefs.GetString ("gamescore");
			} else {
				gameScoreLabel.text = "$ " + Calculations (PlayerPrefs.GetString ("gamescore"));
			}

		}







		// Sprite animation and tap sound play after the score update, whatever the roll was.
		AnimTwoActivateSprite();
		audio.PlayOneShot(weedclick);




		// Spawns a copy of the labels[1] prefab to show this tap.
		myObject6 = Instantiate(labels[1],transform.position, Quaternion.identity)as GameObject;
		// The parent is set before the scale and position so that both are taken relative to
		// myobjectpos4.
		myObject6.transform.parent = myobjectpos4.transform;
		myObject6.transform.localScale= new Vector3(1f,1f,1f);
		// x is a random integer from -340 to 339, since the int overload excludes 340. y and z
		// stay at 0 inside the parent.
		myObject6.transform.localPosition = new Vector3(UnityEngine.Random.Range(-340,340),0,0);
				

	}


	/// <summary>
	/// Recomputes territory panel visibility from the stored "territoriesLevel" strings, which
	/// int.Parse must be able to read. It needs 29 comment entries and 26 Normal and Question
	/// entries.
	/// </summary>
	public void commonTerritories()
	{



		// Covers territories 0 to 28, so territoriesCommentRed and territoriesCommentGray must
		// each have at least 29 entries.
		for (int j = 0; j < 29; j++)
		{



			// A level of 1 or more shows the red marker and hides the gray one. Anything lower
			// does the reverse, so exactly one of the pair is active.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel" + j))  >= 1) {
				
				territoriesCommentRed [j].gameObject.SetActive (true);
				territoriesCommentGray [j].gameObject.SetActive (false);

			} else {
				territoriesCommentRed [j].gameObject.SetActive (false);
				territoriesCommentGray [j].gameObject.SetActive (true);
			}



		}




		// Group reveals run only in the new-user view. In the else branch only the custom label is
		// hidden, and the Normal and Question objects keep their current state.
		if (PlayerPrefs.GetInt("viewforthenewuser") == 1) {
			
			// The label is switched on first so that the final group's check can switch it off
			// again within the same call. This keeps the label in line with the current levels on
			// every refresh.
			TerritoryCustmLabel.gameObject.SetActive (true);

			// A group of three unlocks only when every member's level is at least 3. For example,
			// levels 3, 5 and 2 leave territories 0 to 2 showing question placeholders.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel0")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel1")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel2")) >= 3) {
				
				TeritoryNormalObject [0].SetActive (true);
				TeritoryNormalObject [1].SetActive (true);
				TeritoryNormalObject [2].SetActive (true);

				TeritoryQuestionObject [0].SetActive (false);
				TeritoryQuestionObject [1].SetActive (false);
				TeritoryQuestionObject [2].SetActive (false);

			} else {
				
				TeritoryNormalObject [0].SetActive (false);
				TeritoryNormalObject [1].SetActive (false);
				TeritoryNormalObject [2].SetActive (false);

				TeritoryQuestionObject [0].SetActive (true);
				TeritoryQuestionObject [1].SetActive (true);
				TeritoryQuestionObject [2].SetActive (true);


			}




			// The same all-three rule applies to territories 3 to 5, each group keyed by its own
			// three levels.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel3")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel4")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel5")) >= 3) {

				TeritoryNormalObject [3].SetActive (true);
				TeritoryNormalObject [4].SetActive (true);
				TeritoryNormalObject [5].SetActive (true);

				TeritoryQuestionObject [3].SetActive (false);
				TeritoryQuestionObject [4].SetActive (false);
				TeritoryQuestionObject [5].SetActive (false);

			} else {
				TeritoryNormalObject [3].SetActive (false);
				TeritoryNormalObject [4].SetActive (false);
				TeritoryNormalObject [5].SetActive (false);

				TeritoryQuestionObject [3].SetActive (true);
				TeritoryQuestionObject [4].SetActive (true);
				TeritoryQuestionObject [5].SetActive (true);


			}




			// Territories 6 to 8 are unlocked by the same rule.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel6")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel7")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel8")) >= 3) {

				TeritoryNormalObject [6].SetActive (true);
				TeritoryNormalObject [7].SetActive (true);
				TeritoryNormalObject [8].SetActive (true);

				TeritoryQuestionObject [6].SetActive (false);
				TeritoryQuestionObject [7].SetActive (false);
				TeritoryQuestionObject [8].SetActive (false);

			} else {
				TeritoryNormalObject [6].SetActive (false);
				TeritoryNormalObject [7].SetActive (false);
				TeritoryNormalObject [8].SetActive (false);

				TeritoryQuestionObject [6].SetActive (true);
				TeritoryQuestionObject [7].SetActive (true);
				TeritoryQuestionObject [8].SetActive (true);


			}




			// Territories 9 to 11 are unlocked by the same rule.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel9")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel10")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel11")) >= 3) {
				TeritoryNormalObject [9].SetActive (true);
				TeritoryNormalObject [10].SetActive (true);
				TeritoryNormalObject [11].SetActive (true);

				TeritoryQuestionObject [9].SetActive (false);
				TeritoryQuestionObject [10].SetActive (false);
				TeritoryQuestionObject [11].SetActive (false);



			} else {
				TeritoryNormalObject [9].SetActive (false);
				TeritoryNormalObject [10].SetActive (false);
				TeritoryNormalObject [11].SetActive (false);

				TeritoryQuestionObject [9].SetActive (true);
				TeritoryQuestionObject [10].SetActive (true);
				TeritoryQuestionObject [11].SetActive (true);


			}


			// Territories 12 to 14 are unlocked by the same rule.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel12")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel13")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel14")) >= 3) {
				TeritoryNormalObject [12].SetActive (true);
				TeritoryNormalObject [13].SetActive (true);
				TeritoryNormalObject [14].SetActive (true);

				TeritoryQuestionObject [12].SetActive (false);
				TeritoryQuestionObject [13].SetActive (false);
				TeritoryQuestionObject [14].SetActive (false);


			} else {
				TeritoryNormalObject [12].SetActive (false);
				TeritoryNormalObject [13].SetActive (false);
				TeritoryNormalObject [14].SetActive (false);

				TeritoryQuestionObject [12].SetActive (true);
				TeritoryQuestionObject [13].SetActive (true);
				TeritoryQuestionObject [14].SetActive (true);


			}






			// Territories 15 to 17 are unlocked by the same rule.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel15")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel16")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel17")) >= 3) {

				TeritoryNormalObject [15].SetActive (true);
				TeritoryNormalObject [16].SetActive (true);
				TeritoryNormalObject [17].SetActive (true);

				TeritoryQuestionObject [15].SetActive (false);
				TeritoryQuestionObject [16].SetActive (false);
				TeritoryQuestionObject [17].SetActive (false);


			} else {
				TeritoryNormalObject [15].SetActive (false);
				TeritoryNormalObject [16].SetActive (false);
				TeritoryNormalObject [17].SetActive (false);

				TeritoryQuestionObject [15].SetActive (true);
				TeritoryQuestionObject [16].SetActive (true);
				TeritoryQuestionObject [17].SetActive (true);


			}



			// Territories 18 to 20 are unlocked by the same rule.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel18")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel19")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel20")) >= 3) {

				TeritoryNormalObject [18].SetActive (true);
				TeritoryNormalObject [19].SetActive (true);
				TeritoryNormalObject [20].SetActive (true);

				TeritoryQuestionObject [18].SetActive (false);
				TeritoryQuestionObject [19].SetActive (false);
				TeritoryQuestionObject [20].SetActive (false);


			} else {
				TeritoryNormalObject [18].SetActive (false);
				TeritoryNormalObject [19].SetActive (false);
				TeritoryNormalObject [20].SetActive (false);

				TeritoryQuestionObject [18].SetActive (true);
				TeritoryQuestionObject [19].SetActive (true);
				TeritoryQuestionObject [20].SetActive (true);


			}



			// Territories 21 to 23 are unlocked by the same rule.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel21")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel22")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel23")) >= 3) {

				TeritoryNormalObject [21].SetActive (true);
				TeritoryNormalObject [22].SetActive (true);
				TeritoryNormalObject [23].SetActive (true);

				TeritoryQuestionObject [21].SetActive (false);
				TeritoryQuestionObject [22].SetActive (false);
				TeritoryQuestionObject [23].SetActive (false);


			} else {
				TeritoryNormalObject [21].SetActive (false);
				TeritoryNormalObject [22].SetActive (false);
				TeritoryNormalObject [23].SetActive (false);

				TeritoryQuestionObject [21].SetActive (true);
				TeritoryQuestionObject [22].SetActive (true);
				TeritoryQuestionObject [23].SetActive (true);


			}



			// The final group tests levels 24, 25 and 26 but toggles only indices 24 and 25. That
			// is why the Normal and Question arrays need 26 entries, not 27.
			if (int.Parse( PlayerPrefs.GetString ("territoriesLevel24")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel25")) >= 3 && int.Parse( PlayerPrefs.GetString ("territoriesLevel26")) >= 3) {

				TeritoryNormalObject [24].SetActive (true);
				TeritoryNormalObject [25].SetActive (true);

				// The custom label is hidden only here, once the final group is unlocked. In every
				// other new-user case it stays on from the start of the block.
				TerritoryCustmLabel.gameObject.SetActive (false);

				TeritoryQuestionObject [24].SetActive (false);
				TeritoryQuestionObject [25].SetActive (false);


			} else {
				TeritoryNormalObject [24].SetActive (false);
				TeritoryNormalObject [25].SetActive (false);

				TeritoryQuestionObject [24].SetActive (true);
				TeritoryQuestionObject [25].SetActive (true);




			}



		} else {
			
			// Outside the new-user view, only the custom label is hidden.
			TerritoryCustmLabel.gameObject.SetActive (false);

		}


	}

	//comman reputations
	public void commonReputation()
	{
		// Works like the territory check, but each group of three is decided by a single key:
		// "reputationLevel" of the group's last index (2, 5, 8, …, 26). Those keys must hold
		// int.Parse-able strings.
		if (PlayerPrefs.GetInt("viewforthenewuser") == 1) {
			
			// Switched on first so that the final group can hide it again in the same call.
			ReputationCustmLabel.gameObject.SetActive (true);

			// Only "reputationLevel2" decides objects 0 to 2. Levels 0 and 1 have no effect on
			// this panel.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel2")) >= 3) {
				
				ReputationNormalObject [0].SetActive (true);
				ReputationNormalObject [1].SetActive (true);
				ReputationNormalObject [2].SetActive (true);

				ReputationQuestionObject [0].SetActive (false);
				ReputationQuestionObject [1].SetActive (false);
				ReputationQuestionObject [2].SetActive (false);

			} else {
				
				ReputationNormalObject [0].SetActive (false);
				ReputationNormalObject [1].SetActive (false);
				ReputationNormalObject [2].SetActive (false);

				ReputationQuestionObject [0].SetActive (true);
				ReputationQuestionObject [1].SetActive (true);
				ReputationQuestionObject [2].SetActive (true);



			}


			// "reputationLevel5" alone decides objects 3 to 5.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel5")) >= 3) {

				ReputationNormalObject [3].SetActive (true);
				ReputationNormalObject [4].SetActive (true);
				ReputationNormalObject [5].SetActive (true);

				ReputationQuestionObject [3].SetActive (false);
				ReputationQuestionObject [4].SetActive (false);
				ReputationQuestionObject [5].SetActive (false);

			} else {
				ReputationNormalObject [3].SetActive (false);
				ReputationNormalObject [4].SetActive (false);
				ReputationNormalObject [5].SetActive (false);

				ReputationQuestionObject [3].SetActive (true);
				ReputationQuestionObject [4].SetActive (true);
				ReputationQuestionObject [5].SetActive (true);


			}

			// "reputationLevel8" alone decides objects 6 to 8.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel8")) >= 3) {
				
				ReputationNormalObject [6].SetActive (true);
				ReputationNormalObject [7].SetActive (true);
				ReputationNormalObject [8].SetActive (true);

				ReputationQuestionObject [6].SetActive (false);
				ReputationQuestionObject [7].SetActive (false);
				ReputationQuestionObject [8].SetActive (false);

			} else {
				
				ReputationNormalObject [6].SetActive (false);
				ReputationNormalObject [7].SetActive (false);
				ReputationNormalObject [8].SetActive (false);

				ReputationQuestionObject [6].SetActive (true);
				ReputationQuestionObject [7].SetActive (true);
				ReputationQuestionObject [8].SetActive (true);



			}



			// "reputationLevel11" alone decides objects 9 to 11.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel11")) >= 3) {

				ReputationNormalObject [9].SetActive (true);
				ReputationNormalObject [10].SetActive (true);
				ReputationNormalObject [11].SetActive (true);

				ReputationQuestionObject [9].SetActive (false);
				ReputationQuestionObject [10].SetActive (false);
				ReputationQuestionObject [11].SetActive (false);

			} else {
				ReputationNormalObject [9].SetActive (false);
				ReputationNormalObject [10].SetActive (false);
				ReputationNormalObject [11].SetActive (false);

				ReputationQuestionObject [9].SetActive (true);
				ReputationQuestionObject [10].SetActive (true);
				ReputationQuestionObject [11].SetActive (true);


			}

			// "reputationLevel14" alone decides objects 12 to 14.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel14")) >= 3) {
				
				ReputationNormalObject [12].SetActive (true);
				ReputationNormalObject [13].SetActive (true);
				ReputationNormalObject [14].SetActive (true);

				ReputationQuestionObject [12].SetActive (false);
				ReputationQuestionObject [13].SetActive (false);
				ReputationQuestionObject [14].SetActive (false);

			} else {
				
				ReputationNormalObject [12].SetActive (false);
				ReputationNormalObject [13].SetActive (false);
				ReputationNormalObject [14].SetActive (false);

				ReputationQuestionObject [12].SetActive (true);
				ReputationQuestionObject [13].SetActive (true);
				ReputationQuestionObject [14].SetActive (true);



			}




			// "reputationLevel17" alone decides objects 15 to 17.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel17")) >= 3) {

				ReputationNormalObject [15].SetActive (true);
				ReputationNormalObject [16].SetActive (true);
				ReputationNormalObject [17].SetActive (true);

				ReputationQuestionObject [15].SetActive (false);
				ReputationQuestionObject [16].SetActive (false);
				ReputationQuestionObject [17].SetActive (false);

			} else {
				ReputationNormalObject [15].SetActive (false);
				ReputationNormalObject [16].SetActive (false);
				ReputationNormalObject [17].SetActive (false);

				ReputationQuestionObject [15].SetActive (true);
				ReputationQuestionObject [16].SetActive (true);
				ReputationQuestionObject [17].SetActive (true);


			}



			// "reputationLevel20" alone decides objects 18 to 20.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel20")) >= 3) {

				ReputationNormalObject [18].SetActive (true);
				ReputationNormalObject [19].SetActive (true);
				ReputationNormalObject [20].SetActive (true);

				ReputationQuestionObject [18].SetActive (false);
				ReputationQuestionObject [19].SetActive (false);
				ReputationQuestionObject [20].SetActive (false);

			} else {
				ReputationNormalObject [18].SetActive (false);
				ReputationNormalObject [19].SetActive (false);
				ReputationNormalObject [20].SetActive (false);

				ReputationQuestionObject [18].SetActive (true);
				ReputationQuestionObject [19].SetActive (true);
				ReputationQuestionObject [20].SetActive (true);


			}


			// "reputationLevel23" alone decides objects 21 to 23.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel23")) >= 3) {

				ReputationNormalObject [21].SetActive (true);
				ReputationNormalObject [22].SetActive (true);
				ReputationNormalObject [23].SetActive (true);

				ReputationQuestionObject [21].SetActive (false);
				ReputationQuestionObject [22].SetActive (false);
				ReputationQuestionObject [23].SetActive (false);

			} else {
				ReputationNormalObject [21].SetActive (false);
				ReputationNormalObject [22].SetActive (false);
				ReputationNormalObject [23].SetActive (false);

				ReputationQuestionObject [21].SetActive (true);
				ReputationQuestionObject [22].SetActive (true);
				ReputationQuestionObject [23].SetActive (true);


			}


			// The last group is keyed by "reputationLevel26" but toggles only indices 24 and 25.
			// ReputationNormalObject and ReputationQuestionObject therefore need 26 entries.
			if (int.Parse( PlayerPrefs.GetString ("reputationLevel26")) >= 3) {
				
				ReputationNormalObject [24].SetActive (true);
				ReputationNormalObject [25].SetActive (true);

				ReputationQuestionObject [24].SetActive (false);
				ReputationQuestionObject [25].SetActive (false);


				// Hides the custom label once the last reputation group is unlocked, the only
				// place in the new-user branch that turns it off.
				ReputationCustmLabel.gameObject.SetActive (false);

			} else {
				ReputationNormalObject [24].SetActive (false);
				ReputationNormalObject [25].SetActive (false);

				ReputationQuestionObject [24].SetActive (true);
				ReputationQuestionObject [25].SetActive (true);



			}


		} else {
			
			// Outside the new-user view only the custom label is hidden, and the reputation
			// objects keep their current state.
			ReputationCustmLabel.gameObject.SetActive (false);


		}



	}




}
