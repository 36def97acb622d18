using UnityEngine;
using System.Collections;
using System.Collections.Generic;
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
	/// Shared step of a like and of opening the comment view: shows the open city's saved comments
	/// (name, text and stars of each slot) in the comment view, and once the city has no comment
	/// left to like, hides its notice.
	/// The open city is the first one whose commentsBool flag is set; with none set nothing changes.
	/// </summary>
	void commonLikeDislike()
	{
		int city = System.Array.IndexOf(commentsBool, true);
		if (city < 0)
		{
			return;
		}
		string key = commentCities[city];
		GameObject[][] stars = { Comment0Stars, Comment1Stars, Comment2Stars, Comment3Stars, Comment4Stars, Comment5Stars, Comment6Stars,
			Comment7Stars, Comment8Stars, Comment9Stars, Comment10Stars, Comment11Stars, Comment12Stars, Comment13Stars, Comment14Stars,
			Comment15Stars, Comment16Stars, Comment17Stars, Comment18Stars, Comment19Stars };
		for (int i = 0; i < PlayerPrefs.GetInt(key + "TotalCount"); i++)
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
	/// Grants the spins that progress has earned. Each level reached past the first (maincurrentlevel2 to
	/// maincurrentlevel47, counted once each in spinnumbercount0..45) adds a lucky spin; the claim
	/// screen's close opens the lucky wheel for it. Each subscriber milestone that the running total
	/// totalterritoryLabel passes (100, then ten times the last, counted once each in
	/// totalSubMileBonus0..25) adds a bonus spin and shows mileBonusPopup with the milestone; its close
	/// opens the bonus wheel, whose prizes follow the same total.
	/// </summary>
	void totalSubscribersBonusCalculation()
	{
		for (int i = 0; i < 46; i++)
		{
			if (PlayerPrefs.GetInt("maincurrentlevel" + (i + 2)) == 1 && PlayerPrefs.GetInt("spinnumbercount" + i) == 0)
			{
				PlayerPrefs.SetInt("spinnumbercount" + i, 1);
				PlayerPrefs.SetInt("totalspins", PlayerPrefs.GetInt("totalspins") + 1);
			}
		}
		BigInteger total = BigInteger.Parse(PlayerPrefs.GetString("totalterritoryLabel"));
		BigInteger milestone = 100;
		for (int i = 0; i < 26; i++, milestone *= 10)
		{
			if (total >= milestone && PlayerPrefs.GetInt("totalSubMileBonus" + i) == 0)
			{
				PlayerPrefs.SetInt("totalSubMileBonus" + i, 1);
				PlayerPrefs.SetInt("totalspinsbonus", PlayerPrefs.GetInt("totalspinsbonus") + 1);
				mileBonusPopupLabel.text = Calculations(milestone.ToString());
				mileBonusPopup.SetActive(true);
			}
		}
	}

	/// <summary>
	/// Prestige perk 6: every staff tier still for sale costs bongPercentageValue5 percent less.
	/// As the territory and operations loops do, each price is rebuilt from its base in
	/// "reputationPriceBong" + k: (base - base * pct / 100), then the steps the tier's handler has
	/// taken: times 2 after the first, times 25 over 10 after the second. A finished tier's "-"
	/// stays. Tier 0 starts at level 1, the others at 0.
	/// </summary>
	void reputationPlayerperfs()
	{
		for (int k = 0; k < 29; k++)
		{
			if (PlayerPrefs.GetString("reputationPrice" + k) == "-")
			{
				continue;
			}
			BigInteger price = BigInteger.Parse(PlayerPrefs.GetString("reputationPriceBong" + k)) - BigInteger.Divide(BigInteger.Parse(PlayerPrefs.GetString("reputationPriceBong" + k)) * PlayerPrefs.GetInt("bongPercentageValue5"), 100);
			int steps = int.Parse(PlayerPrefs.GetString("reputationLevel" + k)) - (k == 0 ? 1 : 0);
			if (steps >= 1)
			{
				price *= 2;
			}
			if (steps >= 2)
			{
				price = BigInteger.Divide(price * 25, 10);
			}
			PlayerPrefs.SetString("reputationPrice" + k, price.ToString());
			reputationPrice[k].text = Calculations(PlayerPrefs.GetString("reputationPrice" + k));
		}
	}

	/// <summary>
	/// Applies the bonuses of the claimed customization props (see earthPropsActivate). Props are
	/// claimed one a level, so the count comes from the highest level reached. In claim order the
	/// props take turns raising the per-tap, per-second, farm per-hour and farm capacity bonus one
	/// step each, up to its top step. Only the flag of the step reached is set, and its value key gets
	/// the percentage the labels show for that flag (commonlabelterrotriesvalues,
	/// commonlabelterritoryvalues, commonlabeloperationvalues), which the income code applies.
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
		string[][] flags = {
			new[] { "moneyperclickplusfiveone", "moneyperclickplusfive", "moneyperclickplusfifteen", "moneyperclickplusthirty", "moneyperclickplusthirtyfive", "moneyperclickplusfifty" },
			new[] { "moneypersecondplusfive", "moneypersecondplusfifteen", "moneypersecondplusthirty", "moneypersecondplusthirtyfive", "moneypersecondplusfifty" },
			new[] { "operationPerHourplusfive", "operationPerHourplusfifteen", "operationPerHourplusthirty", "operationPerHourplusfortyfive", "operationPerHourplussixtyfive" },
			new[] { "operationCapacityplusfive", "operationCapacityplusfifteen", "operationCapacityplusthirty", "operationCapacityplusfifty" } };
		int[][] percents = { new[] { 5, 10, 20, 35, 40, 55 }, new[] { 5, 15, 30, 35, 50 }, new[] { 5, 15, 30, 45, 65 }, new[] { 5, 15, 30, 50 } };
		string[] valueKeys = { "moneyperclickvalue", "moneypersecondvalue", "operationPerHourValue", "operationCapacityvalue" };
		for (int f = 0; f < flags.Length; f++)
		{
			int step = System.Math.Min((claimed + flags.Length - 1 - f) / flags.Length, flags[f].Length);
			for (int i = 0; i < flags[f].Length; i++)
			{
				PlayerPrefs.SetInt(flags[f][i], i == step - 1 ? 1 : 0);
			}
			PlayerPrefs.SetInt(valueKeys[f], step == 0 ? 0 : percents[f][step - 1]);
		}
		commonlabelterrotriesvalues();
		commonlabelterritoryvalues();
		commonlabeloperationvalues();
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
	/// Once a second, outside layout editing: the staff of the floor in view speak. A floor holds the
	/// tiers from the one whose hiring opens it to the next floor's (BGS[0] from tier 0, BGS[1] from 3,
	/// BGS[2] from 5, BGS[3] from 9, BGS[4] from 16 to the last; the sixth, opened by a prop, has no
	/// staff). Every ten seconds, or at once on a floor newly in view, one member shown on that floor
	/// (AllGameCharacters) shows their bubble, as speech or thinking, with one of their lines, hiding
	/// the one before; a bubble stays five seconds.
	/// </summary>
	void floorBubble()
	{
		bool[] floors = { floor1, floor2, floor3, floor4, floor5, floor6 };
		bool[] once = { floor1Once, floor2Once, floor3Once, floor4Once, floor5Once, floor6Once };
		int floor = System.Array.IndexOf(floors, true);
		if (floor < 0 || editmenuNoBubbleBool)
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
		floor1Once = floor == 0;
		floor2Once = floor == 1;
		floor3Once = floor == 2;
		floor4Once = floor == 3;
		floor5Once = floor == 4;
		floor6Once = floor == 5;
		List<int> hired = new List<int>();
		int[] firstTier = { 0, 3, 5, 9, 16, 29, 29 };
		for (int tier = firstTier[floor]; tier < firstTier[floor + 1]; tier++)
		{
			if (AllGameCharacters[tier].activeSelf)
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
		string[][] normal = { SelfEmployedCommentsNormal, HiringManagerCommentsNormal, SEOSpecialistCommentsNormal,
			JuniorProgrammerCommentsNormal, QATesterCommentsNormal, JuniorArtistCommentsNormal, ConceptArtistCommentsNormal,
			AnimatorCommentsNormal, ThreeDArtistCommentsNormal, MusicianCommentsNormal, GameSFXCommentsNormal,
			SeniorProgrammerCommentsNormal, ProjectManagerCommentsNormal, GameDesignerCommentsNormal, SeniorArtistCommentsNormal,
			GameMusicDesignerCommentsNormal, BusinessIntelligenceCommentsNormal, LiveProductionCommentsNormal,
			PublicRelationsCommentsNormal, TranslationCoordinatorCommentsNormal, GameWriterCommentsNormal,
			OperationsManagerCommentsNormal, DataScientistCommentsNormal, UserAcquisitionManagerCommentsNormal,
			AccountManagerCommentsNormal, BusinessDevelopmentCommentsNormal, BrandManagerCommentsNormal, ExecutiveProducerCommentsNormal,
			CEOCommentsNormal };
		string[][] thoughts = { SelfEmployedCommentsThinking, HiringManagerCommentsThinking, SEOSpecialistCommentsThinking,
			JuniorProgrammerCommentsThinking, QATesterCommentsThinking, JuniorArtistCommentsThinking, ConceptArtistCommentsThinking,
			AnimatorCommentsThinking, ThreeDArtistCommentsThinking, MusicianCommentsThinking, GameSFXCommentsThinking,
			SeniorProgrammerCommentsThinking, ProjectManagerCommentsThinking, GameDesignerCommentsThinking, SeniorArtistCommentsThinking,
			GameMusicDesignerCommentsThinking, BusinessIntelligenceCommentsThinking, LiveProductionCommentsThinking,
			PublicRelationsCommentsThinking, TranslationCoordinatorCommentsThinking, GameWriterCommentsThinking,
			OperationsManagerCommentsThinking, DataScientistCommentsThinking, UserAcquisitionManagerCommentsThinking,
			AccountManagerCommentsThinking, BusinessDevelopmentCommentsThinking, BrandManagerCommentsThinking,
			ExecutiveProducerCommentsThinking, CEOCommentsThinking };
		string[] lines = thinking ? thoughts[who] : normal[who];
		AllGameCharactersBubbles[who].SetActive(true);
		if (thinking)
		{
			thinkingBubbleObjects[who].SetActive(true);
		}
		else
		{
			normalBubbleObject[who].SetActive(true);
		}
		BubbleObjectLabel[who].text = lines[Random.Range(0, lines.Length)];
		floorOneTimeBubble = true;
	}

	void HideBubbles()
	{
		for (int i = 0; i < 29; i++)
		{
			AllGameCharactersBubbles[i].SetActive(false);
			normalBubbleObject[i].SetActive(false);
			thinkingBubbleObjects[i].SetActive(false);
		}
		floorOneTimeBubble = false;
	}
}
