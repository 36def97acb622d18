using UnityEngine;
using System.Collections;
using System.Numerics;

public partial class GameManager : MonoBehaviour
{
	/// <summary>
	/// Suffixes of the short money form, one for each factor of a thousand: K, M, B, then the same
	/// three followed by B (KB, MB, BB) and by BB (KBB, MBB, BBB), as the seeded benefit texts write them.
	/// </summary>
	static readonly string[] shortFormSuffixes = { "K", "M", "B", "KB", "MB", "BB", "KBB", "MBB", "BBB" };

	/// <summary>
	/// Short form of a whole number held as a decimal string: whole units of its suffix band and up
	/// to two decimals, cut, not rounded, with trailing zeros dropped. Example: "6280" gives "6.28K",
	/// "1500000" gives "1.5M", "200000000000000" gives "200KB". A value under a thousand comes back as
	/// it is, and so does anything that is not a whole number, such as the "-" of a completed tier.
	/// Past BBB the count of BBB keeps growing.
	/// </summary>
	public string Calculations(string value)
	{
		BigInteger number;
		if (!BigInteger.TryParse(value, out number) || BigInteger.Abs(number) < 1000)
		{
			return value;
		}
		int band = -1;
		BigInteger unit = 1;
		while (band < shortFormSuffixes.Length - 1 && BigInteger.Abs(number) >= unit * 1000)
		{
			unit *= 1000;
			band++;
		}
		BigInteger hundredths = number * 100 / unit;
		string text = (hundredths / 100).ToString();
		BigInteger decimals = BigInteger.Abs(hundredths % 100);
		if (decimals > 0)
		{
			text += "." + (decimals % 10 == 0 ? (decimals / 10).ToString() : decimals.ToString("00"));
		}
		return text + shortFormSuffixes[band];
	}

	/// <summary>
	/// City keys in the order of commentsBool, the comment timers and the territory tables.
	/// </summary>
	static readonly string[] commentCities = { "MoscowRussia", "SanJoseCostaRica", "LondonUnitedKingdom", "HavanaCuba", "AthensGreece",
		"TokyoJapan", "SanFranciscoUSA", "VancouverCanada", "KingstonJamaica", "DublinIreland", "BronxNewYork", "NewDelhiIndia",
		"BerlinGermany", "BaliIndonesia", "ChristianiaDenmark", "TarijaBolivia", "HelsinkiFinland", "DhakaBangladesh", "RomeItaly",
		"TijuanaMexico", "KathmanduNepal", "KarachiPakistan", "GranadaSpain", "PhuketThailand", "CairoEgypt", "CavitePhillipines",
		"CaracasVenezuela", "TunisTunisia", "MogadishuSomalia" };

	/// <summary>
	/// Shared step of a like: shows the open city's saved comments (name, text and stars of each
	/// slot) in the comment view, and once the city has no comment left to like, hides its notice.
	/// The open city is the first one whose commentsBool flag is set; with none set nothing changes.
	/// </summary>
	void commonLikeDislike()
	{
		int city = System.Array.IndexOf(commentsBool, true);
		if (city < 0 || city >= commentCities.Length)
		{
			return;
		}
		string key = commentCities[city];
		GameObject[][] stars = { Comment0Stars, Comment1Stars, Comment2Stars, Comment3Stars, Comment4Stars, Comment5Stars, Comment6Stars,
			Comment7Stars, Comment8Stars, Comment9Stars, Comment10Stars, Comment11Stars, Comment12Stars, Comment13Stars, Comment14Stars,
			Comment15Stars, Comment16Stars, Comment17Stars, Comment18Stars, Comment19Stars };
		for (int i = 0; i < PlayerPrefs.GetInt(key + "TotalCount") && i < stars.Length; i++)
		{
			commentPlayernameLabel[i].text = PlayerPrefs.GetString(key + "SaveName" + i);
			commentDescLabel[i].text = PlayerPrefs.GetString(key + "SaveDesp" + i);
			for (int s = 0; s < stars[i].Length; s++)
			{
				stars[i][s].SetActive(s < PlayerPrefs.GetInt(key + "CountStarValue" + i));
			}
		}
		if (PlayerPrefs.GetInt(key + "Count") <= 0)
		{
			TerritoryNotifyObjects[city].SetActive(false);
		}
	}

	/// <summary>
	/// Grants the spins that progress has earned: one lucky spin for each level reached past the
	/// first (currentlevel2 to currentlevel47, counted once each in spinnumbercount0..45), and one
	/// bonus spin with its popup for each money milestone passed (a thousand times the last, from
	/// 1000, counted once each in totalSubMileBonus0..25).
	/// </summary>
	void totalSubscribersBonusCalculation()
	{
		for (int i = 0; i < 46; i++)
		{
			if (PlayerPrefs.GetInt("currentlevel" + (i + 2)) == 1 && PlayerPrefs.GetInt("spinnumbercount" + i) == 0)
			{
				PlayerPrefs.SetInt("spinnumbercount" + i, 1);
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
				luckySpinPopup.SetActive(true);
			}
		}
		BigInteger score;
		if (!BigInteger.TryParse(PlayerPrefs.GetString("gamescore"), out score))
		{
			return;
		}
		BigInteger milestone = 1000;
		for (int i = 0; i < 26; i++, milestone *= 1000)
		{
			if (score >= milestone && PlayerPrefs.GetInt("totalSubMileBonus" + i) == 0)
			{
				PlayerPrefs.SetInt("totalSubMileBonus" + i, 1);
				PlayerPrefs.SetInt("totalspinsbonus", PlayerPrefs.GetInt("totalspinsbonus") + 1);
				mileBonusPopupLabel.text = "$ " + Calculations(milestone.ToString());
				mileBonusPopup.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Prestige perk 6: every staff tier still for sale costs bongPercentageValue5 percent less. The
	/// cut is taken from the tier's price before any cut (kept in reputationPriceBong), so a higher
	/// perk level replaces the earlier cut instead of stacking on it; a completed tier's "-" stays.
	/// </summary>
	void reputationPlayerperfs()
	{
		for (int k = 0; k < 29; k++)
		{
			BigInteger price;
			if (!BigInteger.TryParse(PlayerPrefs.GetString("reputationPrice" + k), out price))
			{
				continue;
			}
			BigInteger before;
			if (!BigInteger.TryParse(PlayerPrefs.GetString("reputationPriceBong" + k), out before)
				|| PlayerPrefs.GetString("reputationPriceCut" + k) != PlayerPrefs.GetString("reputationPrice" + k))
			{
				before = price;
				PlayerPrefs.SetString("reputationPriceBong" + k, before.ToString());
			}
			BigInteger cut = before - BigInteger.Divide(before * PlayerPrefs.GetInt("bongPercentageValue5"), 100);
			PlayerPrefs.SetString("reputationPrice" + k, cut.ToString());
			PlayerPrefs.SetString("reputationPriceCut" + k, cut.ToString());
			reputationPrice[k].text = Calculations(cut.ToString());
		}
	}

	/// <summary>
	/// Applies the bonuses of the claimed customization props (see earthPropsActivate): the per-tap
	/// bonus grows with the props claimed. Props are claimed one a level, so the count comes from the
	/// highest level reached.
	/// </summary>
	void earthPropsBonusActivate()
	{
		int claimed = 0;
		for (int level = 2; level <= 47; level++)
		{
			if (PlayerPrefs.GetInt("currentlevel" + level) == 1)
			{
				claimed = level - 1;
			}
		}
		string[] flags = { "moneyperclickplusfiveone", "moneyperclickplusfive", "moneyperclickplusfifteen", "moneyperclickplusthirty",
			"moneyperclickplusthirtyfive", "moneyperclickplusfifty" };
		int[] values = { 5, 10, 20, 35, 40, 55 };
		int step = System.Math.Min(claimed / 8, flags.Length) - 1;
		for (int i = 0; i < flags.Length; i++)
		{
			PlayerPrefs.SetInt(flags[i], i == step ? 1 : 0);
		}
		PlayerPrefs.SetInt("moneyperclickvalue", step < 0 ? 0 : values[step]);
	}

	/// <summary>
	/// Shows the next background colour, in turn: at launch and every minute (BGChange).
	/// </summary>
	void changeBGcolors()
	{
		for (int i = 0; i < BGColorBgs.Length; i++)
		{
			BGColorBgs[i].SetActive(i == changeBGtimer);
		}
		changeBGtimer = (changeBGtimer + 1) % BGColorBgs.Length;
	}

	/// <summary>
	/// Waits a frame for the rows to take their new places, then centres the grid on the player's
	/// row of the leaderboard (row 60).
	/// </summary>
	IEnumerator UICenterOnChildfunction()
	{
		yield return null;
		myGrid.CenterOn(LeaderBoardObjects[60].transform);
	}

	/// <summary>
	/// share: hands the saved screenshot (savedImagePath) to the platform's share sheet. Nothing in
	/// the scripts saves one, so the path stays empty ("no screenshot saved yet") and the sheet
	/// opens without an image.
	/// </summary>
	void ScreenshotFinishedSaving()
	{
		Application.OpenURL("share:" + savedImagePath);
	}

	/// <summary>
	/// Once a second: the staff of the floor in view speak. Every ten seconds, or at once on a floor
	/// shown for the first time, one hired member of that floor (five tiers a floor, the sixth has the
	/// last four) shows a speech or thinking bubble with one of their lines, hiding the one before;
	/// a bubble stays five seconds.
	/// </summary>
	void floorBubble()
	{
		bool[] floors = { floor1, floor2, floor3, floor4, floor5, floor6 };
		bool[] once = { floor1Once, floor2Once, floor3Once, floor4Once, floor5Once, floor6Once };
		int floor = System.Array.IndexOf(floors, true);
		if (floor < 0)
		{
			return;
		}
		floorBubbletime++;
		if (floorOneTimeBubble && floorBubbletime >= 5)
		{
			HideBubbles();
		}
		if (floorBubbletime < 10 && once[floor])
		{
			return;
		}
		floorBubbletime = 0;
		floor1Once = floor == 0; floor2Once = floor == 1; floor3Once = floor == 2;
		floor4Once = floor == 3; floor5Once = floor == 4; floor6Once = floor == 5;
		System.Collections.Generic.List<int> hired = new System.Collections.Generic.List<int>();
		for (int tier = floor * 5; tier < System.Math.Min(floor * 5 + 5, 29); tier++)
		{
			if (PlayerPrefs.GetString("reputationLevel" + tier) != "0" && PlayerPrefs.GetString("reputationLevel" + tier) != "")
			{
				hired.Add(tier);
			}
		}
		HideBubbles();
		if (hired.Count == 0)
		{
			return;
		}
		int who = hired[Random.Range(0, hired.Count)];
		bool thinking = Random.Range(0, 2) == 1;
		string[][] normal = { SelfEmployedCommentsNormal, SEOSpecialistCommentsNormal, HiringManagerCommentsNormal, ProjectManagerCommentsNormal,
			OperationsManagerCommentsNormal, AccountManagerCommentsNormal, ExecutiveProducerCommentsNormal, CEOCommentsNormal,
			JuniorProgrammerCommentsNormal, SeniorProgrammerCommentsNormal, QATesterCommentsNormal, DataScientistCommentsNormal,
			JuniorArtistCommentsNormal, GameDesignerCommentsNormal, ThreeDArtistCommentsNormal, AnimatorCommentsNormal,
			ConceptArtistCommentsNormal, SeniorArtistCommentsNormal, GameSFXCommentsNormal, MusicianCommentsNormal,
			GameMusicDesignerCommentsNormal, GameWriterCommentsNormal, PublicRelationsCommentsNormal, LiveProductionCommentsNormal,
			TranslationCoordinatorCommentsNormal, UserAcquisitionManagerCommentsNormal, BusinessIntelligenceCommentsNormal,
			BusinessDevelopmentCommentsNormal, BrandManagerCommentsNormal };
		string[][] thoughts = { SelfEmployedCommentsThinking, SEOSpecialistCommentsThinking, HiringManagerCommentsThinking, ProjectManagerCommentsThinking,
			OperationsManagerCommentsThinking, AccountManagerCommentsThinking, ExecutiveProducerCommentsThinking, CEOCommentsThinking,
			JuniorProgrammerCommentsThinking, SeniorProgrammerCommentsThinking, QATesterCommentsThinking, DataScientistCommentsThinking,
			JuniorArtistCommentsThinking, GameDesignerCommentsThinking, ThreeDArtistCommentsThinking, AnimatorCommentsThinking,
			ConceptArtistCommentsThinking, SeniorArtistCommentsThinking, GameSFXCommentsThinking, MusicianCommentsThinking,
			GameMusicDesignerCommentsThinking, GameWriterCommentsThinking, PublicRelationsCommentsThinking, LiveProductionCommentsThinking,
			TranslationCoordinatorCommentsThinking, UserAcquisitionManagerCommentsThinking, BusinessIntelligenceCommentsThinking,
			BusinessDevelopmentCommentsThinking, BrandManagerCommentsThinking };
		string[] lines = thinking ? thoughts[who] : normal[who];
		(thinking ? thinkingBubbleObjects : normalBubbleObject)[who].SetActive(true);
		BubbleObjectLabel[who].text = lines[Random.Range(0, lines.Length)];
		floorOneTimeBubble = true;
	}

	void HideBubbles()
	{
		for (int i = 0; i < normalBubbleObject.Length; i++)
		{
			normalBubbleObject[i].SetActive(false);
		}
		for (int i = 0; i < thinkingBubbleObjects.Length; i++)
		{
			thinkingBubbleObjects[i].SetActive(false);
		}
		floorOneTimeBubble = false;
	}
}
