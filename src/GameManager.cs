/*
 * Holds the state of a Unity MonoBehaviour that drives the game. There are three kinds of field.
 * Public fields are scene references to GameObjects, UI widgets, audio sources and a camera, and
 * Unity fills them from the Inspector. Private fields are counters, one-shot flags and BigInteger
 * working values, and they start from their initializers or the C# defaults. The class is declared
 * partial, so every member here, private ones included, is shared by the whole GameManager class.
 * No call order is imposed by these declarations themselves.
 */
using UnityEngine;
using System.Numerics;
using Prime31;

public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// This is public, so Unity serializes it, and a value saved in the scene or prefab replaces
	/// the = 0 initializer at load. Changing the initializer alone does not change an
	/// already-configured instance.
	/// </summary>
	public int pegionObjectTimer = 0;
	/// <summary>
	/// These private flags are not serialized, so each new instance starts them at false from the
	/// initializer.
	/// </summary>
	private bool autoClickerBool = false;
	private bool calimGiftOnce = false;
	private bool oneTimeEnoughPopUpBool = false;
	/// <summary>
	/// Of the six floor flags only floor1 starts true, so a fresh instance begins with the first
	/// floor marked and floors 2 to 6 unmarked.
	/// </summary>
	bool floor1 = true;
	bool floor2 = false;
	bool floor3 = false;
	bool floor4 = false;
	bool floor5 = false;
	bool floor6 = false;
	/// <summary>
	/// This follows the same pattern as the floor flags: only the first "Once" flag starts true and
	/// the other five start false.
	/// </summary>
	bool floor1Once = true;
	bool floor2Once = false;
	bool floor3Once = false;
	bool floor4Once = false;
	bool floor5Once = false;
	bool floor6Once = false;
	bool floorOneTimeBubble = false;
	
	/// <summary>
	/// The seven numbered bongMenu flags and the territory, reputation and operation flags all
	/// start false.
	/// </summary>
	bool bongMenu1Bool = false;
	bool bongMenu2Bool = false;
	bool bongMenu3Bool = false;
	bool bongMenu4Bool = false;
	bool bongMenu5Bool = false;
	bool bongMenu6Bool = false;
	bool bongMenu7Bool = false;
	bool territoryBool = false;
	bool reputationBool = false;
	bool operationBool = false;
	
	bool editmenuNoBubbleBool = false ;
	/// <summary>
	/// Fields without an initializer still get the C# default for their type, so these private
	/// bools start false just like the explicit ones above.
	/// </summary>
	bool waittolevelupdatebool;
	bool magicballvideobool;
	bool Customizevideobool;
	bool magicBallVideoFarmbool;
	/// <summary>
	/// This is public, unlike its neighbours, so its starting value comes from the serialized scene
	/// data rather than from code.
	/// </summary>
	public bool magicbufferbool;
	
	
	/// <summary>
	/// These private GameObject references are not serialized, so they stay null until code assigns
	/// them. Reading a member through one before that throws NullReferenceException.
	/// </summary>
	GameObject target;
	GameObject myObject1;
	GameObject myObject2;
	GameObject myObject3;
	GameObject myObject4;
	GameObject myObject5;
	GameObject myObject6;
	GameObject myObject11;
	GameObject moneyLabelObject;
	/// <summary>
	/// BigInteger is an immutable struct with no fixed upper bound, so sums that would overflow int
	/// or long do not wrap here. Each operator returns a new value that must be assigned back; for
	/// example, tempmynumber + 5 alone leaves tempmynumber unchanged.
	/// </summary>
	BigInteger tempmynumber = 0;
	BigInteger tempmynumber2 = 0;
	
	public Camera mycamera;
	
	/// <summary>
	/// Unity serializes public arrays, so each one's length and elements come from the Inspector.
	/// Indexing past the configured length throws IndexOutOfRangeException, and an unfilled slot is
	/// null.
	/// </summary>
	public GameObject[] BGS;
	public GameObject[] labels;
	public GameObject[] BGColorBgs;
	public GameObject[] PrestigepriceObjects;
	public GameObject[] restartGameActive;
	public GameObject[] customizeShowAdObjects;
	public GameObject[] TerritoryNotifyObjects;
	public GameObject Reputation;
	public GameObject Territory;
	public GameObject Operations;
	public GameObject customization; 
	public GameObject store;
	public GameObject earthObject;
	public GameObject inlinewebView;
	public GameObject[] TeritoryNormalObject;
	public GameObject[] TeritoryQuestionObject;
	public GameObject[] ReputationNormalObject;
	public GameObject[] ReputationQuestionObject;
	public GameObject[] OperationsNormalObject;
	public GameObject[] OperationsQuestionObject;
	public GameObject[] CommentPopUpactiveTabs;
	public GameObject ClaimGift;
	public GameObject[] claimGiftsProps;
	public GameObject fbi;
	public GameObject fbiScene1;
	public GameObject fbiScene2;
	public GameObject fbiScene3;
	/// <summary>
	/// The cards are UISprite components rather than GameObjects, so code reaches sprite properties
	/// on them directly without a GetComponent lookup.
	/// </summary>
	public UISprite[] fbicards;
	public GameObject fbiRedBtn;
	public GameObject fbiGreenBtn;
	public GameObject farm;
	public GameObject storeScrollView;
	public GameObject myobjectposweedbox;
	public GameObject commonPopUp;
	public GameObject MagicBallPopUp;
	public GameObject myobjectpos;
	BigInteger tempmynumber12 = 0;
	public GameObject magicballSprite;
	public GameObject magicBallIcon;
	public GameObject magicballiconSprite;
	public GameObject farmIcon;
	public GameObject farmScrollView;
	public GameObject mainMenu;
	public GameObject weedpacket;
	public GameObject autoclickerPopUp;
	public GameObject clockmovement;
	public GameObject autoclickertime;
	public GameObject farmUnlockpopup;
	public GameObject Soundon;
	public GameObject Soundoff;
	public GameObject myobjectpos1;
	public GameObject fbiGreen;
	public GameObject fbiRed;
	public GameObject fbiclaimReward;
	BigInteger tempmynumber13 = 0;
	/// <summary>
	/// This card value and the background timer below are private ints, starting at 0 on each new
	/// instance.
	/// </summary>
	int fbiCardvalue = 0;
	public GameObject farmNotification;
	int changeBGtimer = 0;
	public GameObject bottom;

	public GameObject tutorial;
	public GameObject tutorialHand;
	public GameObject tutorial1;
	public GameObject tutorial2;
	public GameObject tutorial3;
	public GameObject tutorial4;
	public GameObject tutorial5;
	public GameObject tutorial6;
	public GameObject tutorial7;
	public GameObject tutorial8;
	public GameObject tutorial9;
	public GameObject tutorial10;
	public GameObject tutorial11;
	
	
	
	/// <summary>
	/// The array is public and serialized, so its length and values are set in the Inspector; the
	/// code declares no size for it.
	/// </summary>
	public int[] timerVLD;
	
	/// <summary>
	/// These four day counters are plain ints that start at 0. Each holds at most 2,147,483,647.
	/// </summary>
	int threedays = 0;
	int sevendays = 0;
	int twelvedays = 0;
	int onedays = 0;
	
	public GameObject QuitApplication;
	public GameObject storewaitPopUp;
	
	public GameObject bongPrestiage;
	public GameObject presstigePopUP;
	
	/// <summary>
	/// This is private, so the initializer of 10 applies to every instance; no Inspector value can
	/// override it.
	/// </summary>
	int BGChangeCount = 10;
	
	/// <summary>
	/// Both indicators are widgets but of different types, UISprite and UI2DSprite, so each one is
	/// driven through the members of its own type.
	/// </summary>
	public UISprite levelIndicator;
	public UI2DSprite farmindicator;
	
	public UILabel greenLabel;
	public UILabel redLabel;
	public UILabel wildcardLabel;
	public UILabel gameLevelLabel;
	public UILabel fbiclaimRewardlabel;
	
	public GameObject autoClickLife;
	public GameObject autoClickLifeOn;
	public GameObject autoClickLifeOff;
	

	BigInteger tempmynumbertemp1 = 0;
	BigInteger tempmynumbertemp2 = 0;
	
	public UILabel gameScoreLabel;
	BigInteger tempmynumbertemp3 = 0;
	public UILabel territoryLabel;
	public UILabel farmTotalCapacity;
	public UILabel farmTotalHours;
	
	public UILabel convertGameScoreLabel;
	public UILabel magicballLabel;
	public UILabel totalterritoryLabel;
	
	BigInteger collectFarmmynumber3 = 0;
	
	public UILabel bongTotalValueLabel;
	public UILabel targetpresstigeLabel;
	public UILabel currentpresstigeLabel;
	public UILabel prestigelevelLabel;
	public UILabel BongsEarnedLabel;
	public UILabel BongsEarnedCheatDeathLabel;
	public UILabel prestigelevelLabelflower;
	
	public GameObject[] activateobjects;
	
	public GameObject storePopUp;
	public GameObject restartGameDactive;
	public GameObject resetgamepopUp;
	public GameObject resetgameCheatdeathpopUp;
	
	public GameObject CheatBtnActive;
	public GameObject CheatBtnDeactive;
	public GameObject bongActiveDeactive;
	
	/// <summary>
	/// gamescore is an int, unlike the BigInteger totals. C# arithmetic is unchecked by default, so
	/// 2,147,483,647 + 1 stored here becomes -2,147,483,648 instead of growing.
	/// </summary>
	int tapCount = 0;
	int gamescore = 0;
	
	public GameObject restartGameYesNoPopUp;
	
	public GameObject specialDealPopup;
	public GameObject specialDealObject;
	
	/// <summary>
	/// timer and adBufferTimer below are private counters that start at 0.
	/// </summary>
	int timer = 0;
	
	public GameObject bonus;
	public GameObject bonusprefab;
	public GameObject bonusParent;
	
	public GameObject storeWatchAdActive;
	public GameObject customizePopup;
	public GameObject storeWatchAdActiveDeactive;
	
	public GameObject ChannelnamePopUp;
	public GameObject myobjectpos2;
	public GameObject myobjectpos3;
	public GameObject territoryCommentPopUP;
	public GameObject territoryCommentPopUPNoComment;
	public GameObject territoryScrollViewSetValues;
	public GameObject ReputationScrollViewSetValues;
	public GameObject languagePopUp;
	public GameObject languagePopUpPopUP;
	
	public GameObject farmIconIcon;
	public GameObject magicBallIconIcon;
	public GameObject territoryIcon;
	public GameObject reputationIcon;
	public GameObject operationIcon;
	public GameObject storeIcon;
	public GameObject prestigeIcon;
	public GameObject rankingicon;
	
	public UILabel playerNameLabel;
	public UILabel channelLabel;
	
	public UILabel iconLabel;
	
	public UILabel ReputationCustmLabel;
	public UILabel TerritoryCustmLabel;
	public UILabel OperationsCustmLabel;
	
	public GameObject autoclickerPopUpAuto;
	
	public GameObject watchAdpopup;
	public UILabel bongsYouget;
	
	
	public GameObject createNewGamePopUp;
	public GameObject storeScroll;
	public GameObject settingScroll;
	
	public GameObject storeTabDown;
	public GameObject storeTabUp;
	public GameObject settingTabDown;
	public GameObject settingTabUp;
	
	public UILabel storeCashBoost;
	public UILabel storeExtraBoost;
	public UILabel storeCrazyBoost;
	public UILabel storeSuperCrazyBoost;
	
	public UILabel reputationCashBoost;
	
	public UILabel watchAdpopupLabel;
	public UILabel terrotoryLabel;
	
	int adBufferTimer = 0;
	
	/// <summary>
	/// These 29 city timers are private ints with no initializer, so each one starts at 0 on a new
	/// instance.
	/// </summary>
	int MoscowRussiaTimer;
	int SanJoseCostaRicaTimer;
	int LondonUnitedKingdomTimer;
	int HavanaCubaTimer;
	int AthensGreeceTimer;
	int TokyoJapanTimer;
	int SanFranciscoUSATimer;
	int VancouverCanadaTimer;
	int KingstonJamaicaTimer;
	int DublinIrelandTimer;
	int BronxNewYorkTimer;
	int NewDelhiIndiaTimer;
	int BerlinGermanyTimer;
	int BaliIndonesiaTimer;
	int ChristianiaDenmarkTimer;
	int TarijaBoliviaTimer;
	int HelsinkiFinlandTimer;
	int DhakaBangladeshTimer;
	int RomeItalyTimer;
	int TijuanaMexicoTimer;
	int KathmanduNepalTimer;
	int KarachiPakistanTimer;
	int GranadaSpainTimer;
	int PhuketThailandTimer;
	int CairoEgyptTimer;
	int CavitePhillipinesTimer;
	int CaracasVenezuelaTimer;
	int TunisTunisiaTimer;
	int MogadishuSomaliaTimer;
	
	/// <summary>
	/// The four boost amounts and the three farm doubling values start at BigInteger zero. They are
	/// private, so they are never loaded from the scene.
	/// </summary>
	BigInteger cashboost = 0;
	BigInteger extraBoost = 0;
	BigInteger crazyBoost = 0;
	BigInteger superCrazyBoost = 0;
	
	BigInteger doublefarmproductionPerSecond = 0;
	BigInteger doublefarmproductioncapacity = 0;
	BigInteger doublefarmproductionearnedvalue = 0;
	
	/// <summary>
	/// Each of these reputation arrays is sized on its own in the Inspector; nothing in the types
	/// keeps their lengths equal. A loop that indexes several of them with one counter depends on
	/// the scene setup giving them matching lengths.
	/// </summary>
	public UILabel[] reputationLevel;
	public UILabel[] reputationPrice;
	public UILabel[] reputationBenifit;
	public UILabel[] reputationMainNames;
	public UIInput[] reputationPpoUpNames;
	public UISprite[] reputationTransperntBox;
	public UISprite[] reputationLock;
	
	/// <summary>
	/// Like the reputation arrays, the territory and comment arrays are sized separately, so code
	/// that pairs them by index relies on the Inspector configuration.
	/// </summary>
	public UILabel[] territoriesLevel;
	public UILabel[] territoriesPrice;
	public UILabel[] territoriesBenifit;
	public UILabel[] commentPlayernameLabel;
	public UILabel[] commentDescLabel;
	public UISprite[] territoriesTransperntBox;
	public UISprite[] territoriesCommentRed;
	public UISprite[] territoriesCommentGray;
	
	public UILabel[] OperationsLevel;
	public UILabel[] OperationsPrice;
	public UILabel[] OperationsBenifit;
	public UISprite[] OperationsTransperntBox;
	
	/// <summary>
	/// This is private and unserialized, so it is null until code assigns it.
	/// </summary>
	UICenterOnChild myGrid;
	
	public UILabel[] customizePropsUnlockLabel;
	public UISprite[] rankingTransperntBox;
	public UISprite[] storeTransperntBox;
	
	public UILabel[] PrestigeLevelPercent;
	public UILabel[] PrestigePrice;
	public UISprite[] PrestigeTransperntBox;
	public UISprite[] PrestigeBar;
	public UISprite[] LanguageTransperntBox;
	
	public UI2DSprite[] GenderTransperntBox;
	
	public UILabel[] leaderBoardRankLabels;
	
	// Claim Gift
	public UILabel[] claimgiftLabel;
	/// <summary>
	/// The gift labels and benefit labels are separate serialized arrays, so their lengths are set
	/// independently in the Inspector.
	/// </summary>
	public UILabel[] claimgiftBenifitLabel;
	
	public UILabel[] customizePropBenefitLabel;
	public UILabel[] customizePropsClaimedLabel;
	public UILabel[] customizePropsShowadLabel;
	
	
	
	public GameObject myobjectpos4;
	
	public GameObject pegionObject;
	public GameObject pegionNormal;
	public GameObject pegionWhite;
	
	public GameObject leaderboardScroll;
	public GameObject leaderboardTabUp;
	public GameObject leaderboardTabDown;
	
	/// <summary>
	/// The page transparency arrays are named Zero through Four, so five page groups are declared,
	/// each sized on its own.
	/// </summary>
	public UILabel[] newGamePopupLabel;
	public UISprite[] newGamePopupPageZeroTransperent;
	public UISprite[] newGamePopupPagesOneTransperent;
	public UISprite[] newGamePopupPagesTwoTransperent;
	public UISprite[] newGamePopupPagesThreeTransperent;
	public UISprite[] newGamePopupPagesFourTransperent;
	

	public GameObject storeNofificationIcon;
	public GameObject noAdPopUp;
	
	public GameObject mileBonusPopup;
	public UILabel mileBonusPopupLabel;
	
	public GameObject bongmenupopup;
	public GameObject storeNofificationIconPopup;
	public GameObject luckySpinBonusPopup;
	public GameObject spinObjectBonusPopup;
	
	public UILabel moneyYougat;
	public UILabel BongsCoinsEarnedCheatDeathLabel;
	public UILabel BongsCoinsEarnedLabel;
	
	public GameObject moreGamesPopup;
	public GameObject Musicon;
	public GameObject Musicoff;
	
	
	public GameObject founderMale;
	public GameObject founderFemale;
	public GameObject selectGenderPopUp;
	
	public GameObject RepfounderMale;
	public GameObject RepfounderFemale;
	/// <summary>
	/// Thirty role name stems each appear three times: once here as GameObject[], once with the UW
	/// suffix as UIWidget[], and once with the U2D suffix as UI2DSprite[]. The types do not link
	/// the three arrays of one stem, so keeping them consistent is up to the Inspector setup.
	/// </summary>
	public GameObject[] SelfEmployedAnim;
	public GameObject[] SEOSpecialistAnim;
	public GameObject[] HiringManagerAnim;
	public GameObject[] ProjectManagerAnim;
	public GameObject[] OperationsManagerAnim;
	public GameObject[] AccountManagerAnim;
	public GameObject[] ExecutiveProducerAnim;
	public GameObject[] CEOAnim;
	public GameObject[] JuniorProgrammerAnim;
	public GameObject[] SeniorProgrammerAnim;
	public GameObject[] QATesterAnim;
	public GameObject[] DataScientistAnim;
	public GameObject[] JuniorArtistAnim;
	public GameObject[] GameDesignerAnim;
	public GameObject[] ThreeDArtistAnim;
	public GameObject[] AnimatorAnim;
	public GameObject[] ConceptArtistAnim;
	public GameObject[] SeniorArtistAnim;
	public GameObject[] GameSFXAnim;
	public GameObject[] MusicianAnim;
	public GameObject[] GameMusicDesignerAnim;
	public GameObject[] GameWriterAnim;
	public GameObject[] PublicRelationsAnim;
	public GameObject[] LiveProductionAnim;
	public GameObject[] TranslationCoordinatorAnim;
	public GameObject[] UserAcquisitionManagerAnim;
	public GameObject[] BusinessIntelligenceAnim;
	public GameObject[] BusinessDevelopmentAnim;
	public GameObject[] BrandManagerAnim;
	public GameObject[] SelfEmployedFemaleAnim;
	/// <summary>
	/// These widget arrays use the same thirty stems, in the same order, as the GameObject arrays
	/// above.
	/// </summary>
	public UIWidget[] SelfEmployedAnimUW;
	public UIWidget[] SEOSpecialistAnimUW;
	public UIWidget[] HiringManagerAnimUW;
	public UIWidget[] ProjectManagerAnimUW;
	public UIWidget[] OperationsManagerAnimUW;
	public UIWidget[] AccountManagerAnimUW;
	public UIWidget[] ExecutiveProducerAnimUW;
	public UIWidget[] CEOAnimUW;
	public UIWidget[] JuniorProgrammerAnimUW;
	public UIWidget[] SeniorProgrammerAnimUW;
	public UIWidget[] QATesterAnimUW;
	public UIWidget[] DataScientistAnimUW;
	public UIWidget[] JuniorArtistAnimUW;
	public UIWidget[] GameDesignerAnimUW;
	public UIWidget[] ThreeDArtistAnimUW;
	public UIWidget[] AnimatorAnimUW;
	public UIWidget[] ConceptArtistAnimUW;
	public UIWidget[] SeniorArtistAnimUW;
	public UIWidget[] GameSFXAnimUW;
	public UIWidget[] MusicianAnimUW;
	public UIWidget[] GameMusicDesignerAnimUW;
	public UIWidget[] GameWriterAnimUW;
	public UIWidget[] PublicRelationsAnimUW;
	public UIWidget[] LiveProductionAnimUW;
	public UIWidget[] TranslationCoordinatorAnimUW;
	public UIWidget[] UserAcquisitionManagerAnimUW;
	public UIWidget[] BusinessIntelligenceAnimUW;
	public UIWidget[] BusinessDevelopmentAnimUW;
	public UIWidget[] BrandManagerAnimUW;
	public UIWidget[] SelfEmployedFemaleAnimUW;
	/// <summary>
	/// These sprite arrays complete the third set for the same thirty stems.
	/// </summary>
	public UI2DSprite[] SelfEmployedAnimU2D;
	public UI2DSprite[] SEOSpecialistAnimU2D;
	public UI2DSprite[] HiringManagerAnimU2D;
	public UI2DSprite[] ProjectManagerAnimU2D;
	public UI2DSprite[] OperationsManagerAnimU2D;
	public UI2DSprite[] AccountManagerAnimU2D;
	public UI2DSprite[] ExecutiveProducerAnimU2D;
	public UI2DSprite[] CEOAnimU2D;
	public UI2DSprite[] JuniorProgrammerAnimU2D;
	public UI2DSprite[] SeniorProgrammerAnimU2D;
	public UI2DSprite[] QATesterAnimU2D;
	public UI2DSprite[] DataScientistAnimU2D;
	public UI2DSprite[] JuniorArtistAnimU2D;
	public UI2DSprite[] GameDesignerAnimU2D;
	public UI2DSprite[] ThreeDArtistAnimU2D;
	public UI2DSprite[] AnimatorAnimU2D;
	public UI2DSprite[] ConceptArtistAnimU2D;
	public UI2DSprite[] SeniorArtistAnimU2D;
	public UI2DSprite[] GameSFXAnimU2D;
	public UI2DSprite[] MusicianAnimU2D;
	public UI2DSprite[] GameMusicDesignerAnimU2D;
	public UI2DSprite[] GameWriterAnimU2D;
	public UI2DSprite[] PublicRelationsAnimU2D;
	public UI2DSprite[] LiveProductionAnimU2D;
	public UI2DSprite[] TranslationCoordinatorAnimU2D;
	public UI2DSprite[] UserAcquisitionManagerAnimU2D;
	public UI2DSprite[] BusinessIntelligenceAnimU2D;
	public UI2DSprite[] BusinessDevelopmentAnimU2D;
	public UI2DSprite[] BrandManagerAnimU2D;
	public UI2DSprite[] SelfEmployedFemaleAnimU2D;
	

	public GameObject spinObjectPopup;
	public GameObject luckySpinPopup;
	
	public GameObject noAdPopUpCust;
	
	/// <summary>
	/// Like the other private BigInteger fields, these start at zero; BigInteger fields declared
	/// without an initializer further down also start at zero.
	/// </summary>
	BigInteger tempmynumber54 = 0;
	BigInteger tempmynumber55 = 0;
	BigInteger tempmynumber56 = 0;

	BigInteger totaltempindicate = 0;
	BigInteger tempindicatefun = 0;
	BigInteger totaltempindicategamescore = 0;
	BigInteger tempmynumber61 = 0;
	BigInteger tempmynumber62 = 0;
	BigInteger totaltempindicategamescoreFBI = 0;
	
	BigInteger tempmynumber16;
	BigInteger tempmynumber17;
	BigInteger tempmynumber18;
	BigInteger tempmynumber65;
	BigInteger tempindicateearth;
	BigInteger tempmynumberfarm;
	BigInteger temptimeClick;
	BigInteger mytatalreputmumberone;
	BigInteger tempmynumbertemptemp3;
	BigInteger tempmynumbertemptemp4;
	
	/// <summary>
	/// This is serialized because it is public, so the = false initializer applies only until an
	/// Inspector value is saved.
	/// </summary>
	public bool testonce = false;
	
	public GameObject spinObjectTerminatePopup;
	public GameObject spinObjectTerminateBonusPopup;
	
	public GameObject doubleBalanceIAPPopup;
	public GameObject doublePerSecIAPPopup;
	public GameObject farmProductionIAPPopup;
	public GameObject farmproductioniap;
	
	public GameObject autoClickerForveriap;
	public GameObject prestigeCompletePopup;
	
	public UILabel[] BubbleObjectLabel;
	
	/// <summary>
	/// These three AudioSource references and the four clips are all serialized scene assignments.
	/// A clip left empty in the Inspector is null.
	/// </summary>
	public AudioSource audio;
	public AudioSource BgAudio;
	public AudioSource mycameraAS;
	public AudioClip weedclick;
	public AudioClip smokeweeed;
	public AudioClip spinwheel;
	public AudioClip cheers;
	
	/// <summary>
	/// This is a public float, so its starting value comes from the serialized data; code declares
	/// none.
	/// </summary>
	public float tapsPerSecond;
	
	/// <summary>
	/// These countdown components are held in private fields that are not serialized, so each stays
	/// null until code assigns it.
	/// </summary>
	CountDownTimer cdt;
	CountDownTimerRoom2 cdtr;
	CountDownTimer1 cdt1;
	
	CountDownTimer3 cdt3;
	CountDownTimer4 cdt4;
	CountDownTimer5 cdt5;
	CountDownTimer6 cdt6;
	CountDownTimer7 cdt7;
	CountDownTimer8 cdt8;
	CountDownTimer9 cdt9;
	

	CountDownTimer10 cdt10;
	CountDownTimerComment cdtc;
	
	public GameObject normalTUTYesNo;
	
	public GameObject employeeInfoPopup;
	
	public GameObject watchAnAdFarm;
	public GameObject farmIconIconTUT;
	
	
	//renaming popup

	public GameObject RepfounderMalePopUp;
	public GameObject RepfounderFemalePopUp;
	
	
	public GameObject EditMenu;
	public GameObject ExitLayout;
	
	public GameObject doneEditPopup;
	public GameObject editLayerPopUp;
	public UILabel editMenuLayerLabel;
	
	public GameObject edittutorial1;
	public GameObject edittutorial2;
	public GameObject edittutorial3;
	public GameObject edittutorial4;
	public GameObject edittutorial5;
	public GameObject editTUTYesNo;
	
	public GameObject earthediticon;
	public GameObject earthediticonTUT2;
	public GameObject earthediticonTUT3;
	public GameObject earthediticonTUT4;
	public GameObject earthediticonTUT5;
	
	public GameObject newGamePopup;
	public GameObject[] newGamePopupPages;
	public GameObject[] newGameNextActive;
	public GameObject[] newGameNextDeactive;
	public GameObject[] newGamePopupItemsTittled;
	public GameObject[] newGamePopupItemsUnTittled;
	public UILabel[] newGamePopupTitleLabel;
	public UIInput[] newGamePopupTitleLabelUIn;
	public UILabel[] newGamePopupTerritoriesLabel;
	public UISprite[] newGamePopupTerritories1Sprite;
	public UISprite[] newGamePopupTerritories2Sprite;
	
	public bool[] newGamePopupBool;
	
	/// <summary>
	/// This private string has no initializer, so it starts null, not empty.
	/// </summary>
	private string tempNewGameName;

	//review popup
	public GameObject reviewPopUp;
	public GameObject[] reviewPopUpStars;
	public GameObject reviewPopUpZero;
	public GameObject reviewPopUpOne;
	public GameObject reviewPopUptwo;
	public GameObject reviewPopUpthree;
	
	public GameObject FBIwaitPopUp;
	
	public GameObject customizeScrollViewSetValues;
	public GameObject reputationIconTUT;
	public GameObject newGameNoLabelPopUp;
	

	public  GameObject[] AllGameCharacters;
	
	//comments Floor 1
	public  GameObject[] Comment0Stars;
	public  GameObject[] Comment1Stars;
	public  GameObject[] Comment2Stars;
	public  GameObject[] Comment3Stars;
	public  GameObject[] Comment4Stars;
	public  GameObject[] Comment5Stars;
	public  GameObject[] Comment6Stars;
	public  GameObject[] Comment7Stars;
	
	//comments Floor 2
	public  GameObject[] Comment8Stars;
	public  GameObject[] Comment9Stars;
	public  GameObject[] Comment10Stars;
	public  GameObject[] Comment11Stars;
	public  GameObject[] Comment12Stars;
	public  GameObject[] Comment13Stars;
	public  GameObject[] Comment14Stars;
	
	//comments Floor 3
	public  GameObject[] Comment15Stars;
	public  GameObject[] Comment16Stars;
	public  GameObject[] Comment17Stars;
	public  GameObject[] Comment18Stars;
	public  GameObject[] Comment19Stars;
	
	/// <summary>
	/// Twenty star arrays, numbered Comment0Stars to Comment19Stars, precede this: eight under the
	/// floor 1 heading, seven under floor 2 and five under floor 3. The length of this bool array
	/// comes from the Inspector and is not tied to that count by the type system.
	/// </summary>
	public bool[] commentsBool;
	
	
	public  GameObject[] AllGameCharactersBubbles;

	public  GameObject maleAniObject;
	public  GameObject femaleAniObject;
	public  GameObject mainPanel;
	
	
	public  GameObject[] normalBubbleObject;
	public  GameObject[] thinkingBubbleObjects;
	public  GameObject[]  LeaderBoardObjects;
	public  GameObject[]  reputationInfo;
	
	public  GameObject[] reputationInfoObject;
	
	public  GameObject[] storeItemsupdate;
	
	
	/// <summary>
	/// These four public arrays share one stem but hold GameObject, BoxCollider, UIWidget and
	/// UI2DSprite, each sized separately in the Inspector.
	/// </summary>
	public  GameObject[] activateCommonobjects;
	public  BoxCollider[] activateCommonobjectsBC;
	public  BoxCollider[] BGSBC;
	public  UIDragScrollView[] BGSUDSV;
	public  UIWidget[] activateCommonobjectsUW;
	
	public  UI2DSprite[] activateCommonobjectsU2D;
	/// <summary>
	/// These three panels are public and serialized, so they come from the Inspector rather than
	/// from a lookup.
	/// </summary>
	public  UIPanel ReputationScrollViewSetValuesUP;
	public  UIPanel customizeScrollViewSetValuesUP;
	public  UIPanel territoryScrollViewSetValuesUP;
	

	/// <summary>
	/// This is a single BoxCollider reference, not an array, assigned in the Inspector.
	/// </summary>
	public  BoxCollider myobjectposparentweed;
	
	/// <summary>
	/// These private tap and buffer counters start at 0 and are ints, so each is bounded by int
	/// range.
	/// </summary>
	int tapautoclickertimerAuto = 0;
	
	BigInteger tempmynumber57 = 0;
	BigInteger tempmynumber58 = 0;
	
	int magicbuffertime = 0;
	int magicbuffertimeStore = 0;
	int floorBubbletime = 0;
	
	
	int tapautoclickertimer = 0;
	/// <summary>
	/// bongTempvalue is an int while bongtempmynumber5 is a BigInteger. An explicit (int) cast from
	/// a BigInteger throws OverflowException when the value is outside int range; for example,
	/// 3,000,000,000 cannot be cast.
	/// </summary>
	int bongTempvalue;
	BigInteger temptimeClickFBI = 0;
	
	/// <summary>
	/// Both flags start false and are private, so each new instance resets them.
	/// </summary>
	bool ontime = false;
	bool ontimeonce = false;
	BigInteger temptimeClick1 = 0;
	BigInteger temptimeClick2 = 0;
	BigInteger temptimeClick3 = 0;
	
	BigInteger tempmynumberauto1 = 0;
	BigInteger tempmynumberauto2 = 0;
	
	BigInteger tempmynumber59 = 0;
	BigInteger tempmynumber60 = 0;
	
	BigInteger temptimeClick1FBI = 0;
	BigInteger temptimeClick2FBI = 0;
	BigInteger temptimeClick3FBI = 0;
	
	/// <summary>
	/// The indicator, calculation and prestige working values start at BigInteger zero.
	/// bongtempmynumber5 has no initializer but starts at zero too.
	/// </summary>
	BigInteger tempindicatevalue = 0;
	BigInteger tempindicatevalue1 = 0;
	BigInteger calculatedvalue = 0;
	BigInteger prestigeTempvalue = 0;
	BigInteger bongtempmynumber5; 
	
	int tempVariable;
	
	/// <summary>
	/// ymax is a private int starting at 0.
	/// </summary>
	int ymax = 0;
	/// <summary>
	/// The five tempmovable arrays are public, so their lengths come from the Inspector. Arrays of
	/// bool, int and float hold false, 0 and 0.0 in any slot whose value is not saved.
	/// </summary>
	public bool[] tempmovableBool;
	
	public int[] tempmovableLY;
	public int[] tempmovableSC;
	public float[] tempmovableX;
	public float[] tempmovableY;
	/// <summary>
	/// This single flag sits beside the tempmovable arrays and is serialized, so its runtime start
	/// value is whatever the scene stores.
	/// </summary>
	public bool tempmovableBoolSC = false;
	
	/// <summary>
	/// This label is an Inspector reference like the other UILabel fields.
	/// </summary>
	public UILabel leaderBoardPlayerScore;
	
	/// <summary>
	/// There are 81 fields here, each of a distinct type. The type number runs one ahead of the
	/// field suffix: DragMove1 goes with activateCommonobjects0 and DragMove81 goes with
	/// activateCommonobjects80. Because the types differ, these fields cannot be stored in one
	/// typed array and looped over; each one is assigned and used by name.
	/// </summary>
	public DragMove1 activateCommonobjects0;
	public DragMove2 activateCommonobjects1;
	public DragMove3 activateCommonobjects2;
	public DragMove4 activateCommonobjects3;
	public DragMove5 activateCommonobjects4;
	public DragMove6 activateCommonobjects5;
	public DragMove7 activateCommonobjects6;
	public DragMove8 activateCommonobjects7;
	public DragMove9 activateCommonobjects8;
	public DragMove10 activateCommonobjects9;
	public DragMove11 activateCommonobjects10;
	public DragMove12 activateCommonobjects11;
	public DragMove13 activateCommonobjects12;
	public DragMove14 activateCommonobjects13;
	public DragMove15 activateCommonobjects14;
	public DragMove16 activateCommonobjects15;
	public DragMove17 activateCommonobjects16;
	public DragMove18 activateCommonobjects17;
	public DragMove19 activateCommonobjects18;
	public DragMove20 activateCommonobjects19;
	public DragMove21 activateCommonobjects20;
	public DragMove22 activateCommonobjects21;
	public DragMove23 activateCommonobjects22;
	public DragMove24 activateCommonobjects23;
	public DragMove25 activateCommonobjects24;
	public DragMove26 activateCommonobjects25;
	public DragMove27 activateCommonobjects26;
	public DragMove28 activateCommonobjects27;
	public DragMove29 activateCommonobjects28;
	public DragMove30 activateCommonobjects29;
	public DragMove31 activateCommonobjects30;
	public DragMove32 activateCommonobjects31;
	public DragMove33 activateCommonobjects32;
	public DragMove34 activateCommonobjects33;
	public DragMove35 activateCommonobjects34;
	public DragMove36 activateCommonobjects35;
	public DragMove37 activateCommonobjects36;
	public DragMove38 activateCommonobjects37;
	public DragMove39 activateCommonobjects38;
	public DragMove40 activateCommonobjects39;
	public DragMove41 activateCommonobjects40;
	public DragMove42 activateCommonobjects41;
	public DragMove43 activateCommonobjects42;
	public DragMove44 activateCommonobjects43;
	public DragMove45 activateCommonobjects44;
	public DragMove46 activateCommonobjects45;
	public DragMove47 activateCommonobjects46;
	public DragMove48 activateCommonobjects47;
	public DragMove49 activateCommonobjects48;
	public DragMove50 activateCommonobjects49;
	public DragMove51 activateCommonobjects50;
	public DragMove52 activateCommonobjects51;
	public DragMove53 activateCommonobjects52;
	public DragMove54 activateCommonobjects53;
	public DragMove55 activateCommonobjects54;
	public DragMove56 activateCommonobjects55;
	public DragMove57 activateCommonobjects56;
	public DragMove58 activateCommonobjects57;
	public DragMove59 activateCommonobjects58;
	public DragMove60 activateCommonobjects59;
	public DragMove61 activateCommonobjects60;
	public DragMove62 activateCommonobjects61;
	public DragMove63 activateCommonobjects62;
	public DragMove64 activateCommonobjects63;
	public DragMove65 activateCommonobjects64;
	public DragMove66 activateCommonobjects65;
	public DragMove67 activateCommonobjects66;
	public DragMove68 activateCommonobjects67;
	public DragMove69 activateCommonobjects68;
	public DragMove70 activateCommonobjects69;
	public DragMove71 activateCommonobjects70;
	public DragMove72 activateCommonobjects71;
	public DragMove73 activateCommonobjects72;
	public DragMove74 activateCommonobjects73;
	public DragMove75 activateCommonobjects74;
	public DragMove76 activateCommonobjects75;
	public DragMove77 activateCommonobjects76;
	public DragMove78 activateCommonobjects77;
	public DragMove79 activateCommonobjects78;
	public DragMove80 activateCommonobjects79;
	/// <summary>
	/// This is the last of the 81 DragMove fields. Adding another one means adding both a new
	/// DragMove type and a new field whose suffix is one less than the type number.
	/// </summary>
	public DragMove81 activateCommonobjects80;

}
