/*
 * Turns stored progress and auto-clicker state into scene visibility: it shows or hides
 * GameObjects and drives timed tick methods through Unity's Invoke scheduling. commonOperations
 * reads saved per-level values from PlayerPrefs and unlocks groups of four entries in the
 * operations list. The three Anim*ActivateSprite methods put every role animation on one of three
 * frames. The auto-clicker handlers and the two tick methods share the ontime, ontimeonce and
 * autoClickerBool flags, the tick counters and the PlayerPrefs keys, and stop the repeating
 * invokes by method name. When a tick method's count runs out, it fades out the timer display and
 * hides it with a coroutine.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine.Advertisements;
using System.Security.Cryptography;


public partial class GameManager : MonoBehaviour
{

	/// <summary>
	/// Rebuilds the visibility of the operations list from PlayerPrefs each time it is called and
	/// keeps no state of its own. The entries form groups of four consecutive indexes: group k
	/// covers OperationsNormalObject and OperationsQuestionObject indexes 4k to 4k+3. A group
	/// unlocks only when every one of its four operationsLevel keys parses to 3 or more. Each key
	/// must hold a string that int.Parse accepts. The groups are checked on their own, so a locked
	/// early group does not hide a later one that passes.
	/// </summary>
	public void commonOperations()
	
	{
		// The whole list is driven only when this flag is exactly 1. Any other value goes to the
		// else branch at the end, which just hides the label.
		if(PlayerPrefs.GetInt("viewforthenewuser") == 1)
		{


			// The label is shown first and is hidden again only by the last group's check, so it
			// stays visible until the final group unlocks.
			OperationsCustmLabel.gameObject.SetActive(true);




			// Example: if operationsLevel0 to operationsLevel3 hold "3", "5", "3" and "4", all are
			// at least 3, so normal entries 0 to 3 show and question entries 0 to 3 hide. If
			// operationsLevel2 held "2", the whole group would flip the other way.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel0"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel1"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel2"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel3"))>=3)
				{

				// Normal and question objects of the same index are always set to opposite states,
				// so exactly one of the pair is visible.
				OperationsNormalObject[0].SetActive(true);
				OperationsNormalObject[1].SetActive(true);
				OperationsNormalObject[2].SetActive(true);
				OperationsNormalObject[3].SetActive(true);

				OperationsQuestionObject[0].SetActive(false);
				OperationsQuestionObject[1].SetActive(false);
				OperationsQuestionObject[2].SetActive(false);
				OperationsQuestionObject[3].SetActive(false);


			}
			else
			{

				OperationsNormalObject[0].SetActive(false);
				OperationsNormalObject[1].SetActive(false);
				OperationsNormalObject[2].SetActive(false);
				OperationsNormalObject[3].SetActive(false);

				OperationsQuestionObject[0].SetActive(true);
				OperationsQuestionObject[1].SetActive(true);
				OperationsQuestionObject[2].SetActive(true);
				OperationsQuestionObject[3].SetActive(true);

			}


			// Same rule for group 1, with keys operationsLevel4 to operationsLevel7 and indexes 4
			// to 7.
			if(int.Parse(PlayerPrefs.GetString("operationsLevel4"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel5"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel6"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel7"))>=3)
			{

				OperationsNormalObject[4].SetActive(true);
				OperationsNormalObject[5].SetActive(true);
				OperationsNormalObject[6].SetActive(true);
				OperationsNormalObject[7].SetActive(true);

				OperationsQuestionObject[4].SetActive(false);
				OperationsQuestionObject[5].SetActive(false);
				OperationsQuestionObject[6].SetActive(false);
				OperationsQuestionObject[7].SetActive(false);


			}
			else
			{

				OperationsNormalObject[4].SetActive(false);
				OperationsNormalObject[5].SetActive(false);
				OperationsNormalObject[6].SetActive(false);
				OperationsNormalObject[7].SetActive(false);

				OperationsQuestionObject[4].SetActive(true);
				OperationsQuestionObject[5].SetActive(true);
				OperationsQuestionObject[6].SetActive(true);
				OperationsQuestionObject[7].SetActive(true);

			}


			if(int.Parse(PlayerPrefs.GetString("operationsLevel8"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel9"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel10"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel11"))>=3)
			{

				OperationsNormalObject[8].SetActive(true);
				OperationsNormalObject[9].SetActive(true);
				OperationsNormalObject[10].SetActive(true);
				OperationsNormalObject[11].SetActive(true);

				OperationsQuestionObject[8].SetActive(false);
				OperationsQuestionObject[9].SetActive(false);
				OperationsQuestionObject[10].SetActive(false);
				OperationsQuestionObject[11].SetActive(false);


			}
			else
			{

				OperationsNormalObject[8].SetActive(false);
				OperationsNormalObject[9].SetActive(false);
				OperationsNormalObject[10].SetActive(false);
				OperationsNormalObject[11].SetActive(false);

				OperationsQuestionObject[8].SetActive(true);
				OperationsQuestionObject[9].SetActive(true);
				OperationsQuestionObject[10].SetActive(true);
				OperationsQuestionObject[11].SetActive(true);

			}


			if(int.Parse(PlayerPrefs.GetString("operationsLevel12"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel13"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel14"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel15"))>=3)
			{

				OperationsNormalObject[12].SetActive(true);
				OperationsNormalObject[13].SetActive(true);
				OperationsNormalObject[14].SetActive(true);
				OperationsNormalObject[15].SetActive(true);

				OperationsQuestionObject[12].SetActive(false);
				OperationsQuestionObject[13].SetActive(false);
				OperationsQuestionObject[14].SetActive(false);
				OperationsQuestionObject[15].SetActive(false);


			}
			else
			{

				OperationsNormalObject[12].SetActive(false);
				OperationsNormalObject[13].SetActive(false);
				OperationsNormalObject[14].SetActive(false);
				OperationsNormalObject[15].SetActive(false);

				OperationsQuestionObject[12].SetActive(true);
				OperationsQuestionObject[13].SetActive(true);
				OperationsQuestionObject[14].SetActive(true);
				OperationsQuestionObject[15].SetActive(true);

			}


			if(int.Parse(PlayerPrefs.GetString("operationsLevel16"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel17"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel18"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel19"))>=3)
			{

				OperationsNormalObject[16].SetActive(true);
				OperationsNormalObject[17].SetActive(true);
				OperationsNormalObject[18].SetActive(true);
				OperationsNormalObject[19].SetActive(true);

				OperationsQuestionObject[16].SetActive(false);
				OperationsQuestionObject[17].SetActive(false);
				OperationsQuestionObject[18].SetActive(false);
				OperationsQuestionObject[19].SetActive(false);


			}
			else
			{

				OperationsNormalObject[16].SetActive(false);
				OperationsNormalObject[17].SetActive(false);
				OperationsNormalObject[18].SetActive(false);
				OperationsNormalObject[19].SetActive(false);

				OperationsQuestionObject[16].SetActive(true);
				OperationsQuestionObject[17].SetActive(true);
				OperationsQuestionObject[18].SetActive(true);
				OperationsQuestionObject[19].SetActive(true);

			}


		// Group 5 covers keys operationsLevel20 to operationsLevel23 and indexes 20 to 23.
		if(int.Parse(PlayerPrefs.GetString("operationsLevel20"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel21"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel22"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel23"))>=3)
			{

				OperationsNormalObject[20].SetActive(true);
				OperationsNormalObject[21].SetActive(true);
				OperationsNormalObject[22].SetActive(true);
				OperationsNormalObject[23].SetActive(true);

				OperationsQuestionObject[20].SetActive(false);
				OperationsQuestionObject[21].SetActive(false);
				OperationsQuestionObject[22].SetActive(false);
				OperationsQuestionObject[23].SetActive(false);

			}
			else
			{

				OperationsNormalObject[20].SetActive(false);
				OperationsNormalObject[21].SetActive(false);
				OperationsNormalObject[22].SetActive(false);
				OperationsNormalObject[23].SetActive(false);

				OperationsQuestionObject[20].SetActive(true);
				OperationsQuestionObject[21].SetActive(true);
				OperationsQuestionObject[22].SetActive(true);
				OperationsQuestionObject[23].SetActive(true);

			}

		// The last group differs from the others: its four keys control only
		// OperationsNormalObject[24], and no question object is touched. OperationsNormalObject
		// therefore needs at least 25 elements and OperationsQuestionObject at least 24.
		if(int.Parse(PlayerPrefs.GetString("operationsLevel24"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel25"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel26"))>=3 && int.Parse(PlayerPrefs.GetString("operationsLevel27"))>=3)
			{

				OperationsNormalObject[24].SetActive(true);
                // The label is hidden only here, once operationsLevel24 to operationsLevel27 all
                // reach 3.
                OperationsCustmLabel.gameObject.SetActive(false);

			}
			else
			{

				OperationsNormalObject[24].SetActive(false);

			}
		

		}
		else
		{
			// Reached when viewforthenewuser is anything other than 1. The operations entries keep
			// whatever state they last had, and only the label is hidden.
			OperationsCustmLabel.gameObject.SetActive(false);
		}
	}
	

	/// <summary>
	/// Puts every role animation array on frame 0 by activating element 0 and deactivating elements
	/// 1 and 2. Each array must have at least three elements. It mirrors AnimOneActivateSprite and
	/// AnimTwoActivateSprite, so calling them in turn cycles all roles through the same three
	/// frames together.
	/// </summary>
	public void AnimZeroActivateSprite()
	{
		SelfEmployedAnim[0].SetActive(true);
		SelfEmployedAnim[1].SetActive(false);
		SelfEmployedAnim[2].SetActive(false);

		SelfEmployedFemaleAnim[0].SetActive(true);
		SelfEmployedFemaleAnim[1].SetActive(false);
		SelfEmployedFemaleAnim[2].SetActive(false);

		SEOSpecialistAnim[0].SetActive(true);
		SEOSpecialistAnim[1].SetActive(false);
		SEOSpecialistAnim[2].SetActive(false);

		HiringManagerAnim[0].SetActive(true);
		HiringManagerAnim[1].SetActive(false);
		HiringManagerAnim[2].SetActive(false);

		ProjectManagerAnim[0].SetActive(true);
		ProjectManagerAnim[1].SetActive(false);
		ProjectManagerAnim[2].SetActive(false);

		OperationsManagerAnim[0].SetActive(true);
		OperationsManagerAnim[1].SetActive(false);
		OperationsManagerAnim[2].SetActive(false);

		AccountManagerAnim[0].SetActive(true);
		AccountManagerAnim[1].SetActive(false);
		AccountManagerAnim[2].SetActive(false);

		ExecutiveProducerAnim[0].SetActive(true);
		ExecutiveProducerAnim[1].SetActive(false);
		ExecutiveProducerAnim[2].SetActive(false);

		CEOAnim[0].SetActive(true);
		CEOAnim[1].SetActive(false);
		CEOAnim[2].SetActive(false);

		JuniorProgrammerAnim[0].SetActive(true);
		JuniorProgrammerAnim[1].SetActive(false);
		JuniorProgrammerAnim[2].SetActive(false);

		SeniorProgrammerAnim[0].SetActive(true);
		SeniorProgrammerAnim[1].SetActive(false);
		SeniorProgrammerAnim[2].SetActive(false);

		QATesterAnim[0].SetActive(true);
		QATesterAnim[1].SetActive(false);
		QATesterAnim[2].SetActive(false);

		DataScientistAnim[0].SetActive(true);
		DataScientistAnim[1].SetActive(false);
		DataScientistAnim[2].SetActive(false);

		JuniorArtistAnim[0].SetActive(true);
		JuniorArtistAnim[1].SetActive(false);
		JuniorArtistAnim[2].SetActive(false);

		GameDesignerAnim[0].SetActive(true);
		GameDesignerAnim[1].SetActive(false);
		GameDesignerAnim[2].SetActive(false);

		ThreeDArtistAnim[0].SetActive(true);
		ThreeDArtistAnim[1].SetActive(false);
		ThreeDArtistAnim[2].SetActive(false);

		AnimatorAnim[0].SetActive(true);
		AnimatorAnim[1].SetActive(false);
		AnimatorAnim[2].SetActive(false);

		ConceptArtistAnim[0].SetActive(true);
		ConceptArtistAnim[1].SetActive(false);
		ConceptArtistAnim[2].SetActive(false);

		SeniorArtistAnim[0].SetActive(true);
		SeniorArtistAnim[1].SetActive(false);
		SeniorArtistAnim[2].SetActive(false);

		GameSFXAnim[0].SetActive(true);
		GameSFXAnim[1].SetActive(false);
		GameSFXAnim[2].SetActive(false);

		MusicianAnim[0].SetActive(true);
		MusicianAnim[1].SetActive(false);
		MusicianAnim[2].SetActive(false);

		GameMusicDesignerAnim[0].SetActive(true);
		GameMusicDesignerAnim[1].SetActive(false);
		GameMusicDesignerAnim[2].SetActive(false);

		GameWriterAnim[0].SetActive(true);
		GameWriterAnim[1].SetActive(false);
		GameWriterAnim[2].SetActive(false);

		PublicRelationsAnim[0].SetActive(true);
		PublicRelationsAnim[1].SetActive(false);
		PublicRelationsAnim[2].SetActive(false);

		LiveProductionAnim[0].SetActive(true);
		LiveProductionAnim[1].SetActive(false);
		LiveProductionAnim[2].SetActive(false);

		TranslationCoordinatorAnim[0].SetActive(true);
		TranslationCoordinatorAnim[1].SetActive(false);
		TranslationCoordinatorAnim[2].SetActive(false);

		UserAcquisitionManagerAnim[0].SetActive(true);
		UserAcquisitionManagerAnim[1].SetActive(false);
		UserAcquisitionManagerAnim[2].SetActive(false);

		BusinessIntelligenceAnim[0].SetActive(true);
		BusinessIntelligenceAnim[1].SetActive(false);
		BusinessIntelligenceAnim[2].SetActive(false);

		BusinessDevelopmentAnim[0].SetActive(true);
		BusinessDevelopmentAnim[1].SetActive(false);
		BusinessDevelopmentAnim[2].SetActive(false);

		BrandManagerAnim[0].SetActive(true);
		BrandManagerAnim[1].SetActive(false);
		BrandManagerAnim[2].SetActive(false);

	}
	
	/// <summary>
	/// Sets frame 1 for every role array: element 1 active, elements 0 and 2 inactive. All roles
	/// therefore show the same frame after this call.
	/// </summary>
	public void AnimOneActivateSprite()
	{
		SelfEmployedAnim[0].SetActive(false);
		SelfEmployedAnim[1].SetActive(true);
		SelfEmployedAnim[2].SetActive(false);

		SelfEmployedFemaleAnim[0].SetActive(false);
		SelfEmployedFemaleAnim[1].SetActive(true);
		SelfEmployedFemaleAnim[2].SetActive(false);
		
		SEOSpecialistAnim[0].SetActive(false);
		SEOSpecialistAnim[1].SetActive(true);
		SEOSpecialistAnim[2].SetActive(false);
		
		HiringManagerAnim[0].SetActive(false);
		HiringManagerAnim[1].SetActive(true);
		HiringManagerAnim[2].SetActive(false);
		
		ProjectManagerAnim[0].SetActive(false);
		ProjectManagerAnim[1].SetActive(true);
		ProjectManagerAnim[2].SetActive(false);
		
		OperationsManagerAnim[0].SetActive(false);
		OperationsManagerAnim[1].SetActive(true);
		OperationsManagerAnim[2].SetActive(false);
		
		AccountManagerAnim[0].SetActive(false);
		AccountManagerAnim[1].SetActive(true);
		AccountManagerAnim[2].SetActive(false);
		
		ExecutiveProducerAnim[0].SetActive(false);
		ExecutiveProducerAnim[1].SetActive(true);
		ExecutiveProducerAnim[2].SetActive(false);
		
		CEOAnim[0].SetActive(false);
		CEOAnim[1].SetActive(true);
		CEOAnim[2].SetActive(false);
		
		JuniorProgrammerAnim[0].SetActive(false);
		JuniorProgrammerAnim[1].SetActive(true);
		JuniorProgrammerAnim[2].SetActive(false);
		
		SeniorProgrammerAnim[0].SetActive(false);
		SeniorProgrammerAnim[1].SetActive(true);
		SeniorProgrammerAnim[2].SetActive(false);
		
		QATesterAnim[0].SetActive(false);
		QATesterAnim[1].SetActive(true);
		QATesterAnim[2].SetActive(false);
		
		DataScientistAnim[0].SetActive(false);
		DataScientistAnim[1].SetActive(true);
		DataScientistAnim[2].SetActive(false);
		
		JuniorArtistAnim[0].SetActive(false);
		JuniorArtistAnim[1].SetActive(true);
		JuniorArtistAnim[2].SetActive(false);
		
		GameDesignerAnim[0].SetActive(false);
		GameDesignerAnim[1].SetActive(true);
		GameDesignerAnim[2].SetActive(false);
		
		ThreeDArtistAnim[0].SetActive(false);
		ThreeDArtistAnim[1].SetActive(true);
		ThreeDArtistAnim[2].SetActive(false);
		
		AnimatorAnim[0].SetActive(false);
		AnimatorAnim[1].SetActive(true);
		AnimatorAnim[2].SetActive(false);
		
		ConceptArtistAnim[0].SetActive(false);
		ConceptArtistAnim[1].SetActive(true);
		ConceptArtistAnim[2].SetActive(false);
		
		SeniorArtistAnim[0].SetActive(false);
		SeniorArtistAnim[1].SetActive(true);
		SeniorArtistAnim[2].SetActive(false);
		
		GameSFXAnim[0].SetActive(false);
		GameSFXAnim[1].SetActive(true);
		GameSFXAnim[2].SetActive(false);
		
		MusicianAnim[0].SetActive(false);
		MusicianAnim[1].SetActive(true);
		MusicianAnim[2].SetActive(false);
		
		GameMusicDesignerAnim[0].SetActive(false);
		GameMusicDesignerAnim[1].SetActive(true);
		GameMusicDesignerAnim[2].SetActive(false);
		
		GameWriterAnim[0].SetActive(false);
		GameWriterAnim[1].SetActive(true);
		GameWriterAnim[2].SetActive(false);
		
		PublicRelationsAnim[0].SetActive(false);
		PublicRelationsAnim[1].SetActive(true);
		PublicRelationsAnim[2].SetActive(false);
		
		LiveProductionAnim[0].SetActive(false);
		LiveProductionAnim[1].SetActive(true);
		LiveProductionAnim[2].SetActive(false);
		
		TranslationCoordinatorAnim[0].SetActive(false);
		TranslationCoordinatorAnim[1].SetActive(true);
		TranslationCoordinatorAnim[2].SetActive(false);
		
		UserAcquisitionManagerAnim[0].SetActive(false);
		UserAcquisitionManagerAnim[1].SetActive(true);
		UserAcquisitionManagerAnim[2].SetActive(false);
		
		BusinessIntelligenceAnim[0].SetActive(false);
		BusinessIntelligenceAnim[1].SetActive(true);
		BusinessIntelligenceAnim[2].SetActive(false);
		
		BusinessDevelopmentAnim[0].SetActive(false);
		BusinessDevelopmentAnim[1].SetActive(true);
		BusinessDevelopmentAnim[2].SetActive(false);
		
		BrandManagerAnim[0].SetActive(false);
		BrandManagerAnim[1].SetActive(true);
		BrandManagerAnim[2].SetActive(false);
		
	}
	
	/// <summary>
	/// Sets frame 2 for every role array: element 2 active, elements 0 and 1 inactive.
	/// </summary>
	public void AnimTwoActivateSprite()
	{
		SelfEmployedAnim[0].SetActive(false);
		SelfEmployedAnim[1].SetActive(false);
		SelfEmployedAnim[2].SetActive(true);

		SelfEmployedFemaleAnim[0].SetActive(false);
		SelfEmployedFemaleAnim[1].SetActive(false);
		SelfEmployedFemaleAnim[2].SetActive(true);
		
		SEOSpecialistAnim[0].SetActive(false);
		SEOSpecialistAnim[1].SetActive(false);
		SEOSpecialistAnim[2].SetActive(true);
		
		HiringManagerAnim[0].SetActive(false);
		HiringManagerAnim[1].SetActive(false);
		HiringManagerAnim[2].SetActive(true);
		
		ProjectManagerAnim[0].SetActive(false);
		ProjectManagerAnim[1].SetActive(false);
		ProjectManagerAnim[2].SetActive(true);
		
		OperationsManagerAnim[0].SetActive(false);
		OperationsManagerAnim[1].SetActive(false);
		OperationsManagerAnim[2].SetActive(true);
		
		AccountManagerAnim[0].SetActive(false);
		AccountManagerAnim[1].SetActive(false);
		AccountManagerAnim[2].SetActive(true);
		
		ExecutiveProducerAnim[0].SetActive(false);
		ExecutiveProducerAnim[1].SetActive(false);
		ExecutiveProducerAnim[2].SetActive(true);
		
		CEOAnim[0].SetActive(false);
		CEOAnim[1].SetActive(false);
		CEOAnim[2].SetActive(true);
		
		JuniorProgrammerAnim[0].SetActive(false);
		JuniorProgrammerAnim[1].SetActive(false);
		JuniorProgrammerAnim[2].SetActive(true);
		
		SeniorProgrammerAnim[0].SetActive(false);
		SeniorProgrammerAnim[1].SetActive(false);
		SeniorProgrammerAnim[2].SetActive(true);
		
		QATesterAnim[0].SetActive(false);
		QATesterAnim[1].SetActive(false);
		QATesterAnim[2].SetActive(true);
		
		DataScientistAnim[0].SetActive(false);
		DataScientistAnim[1].SetActive(false);
		DataScientistAnim[2].SetActive(true);
		
		JuniorArtistAnim[0].SetActive(false);
		JuniorArtistAnim[1].SetActive(false);
		JuniorArtistAnim[2].SetActive(true);
		
		GameDesignerAnim[0].SetActive(false);
		GameDesignerAnim[1].SetActive(false);
		GameDesignerAnim[2].SetActive(true);
		
		ThreeDArtistAnim[0].SetActive(false);
		ThreeDArtistAnim[1].SetActive(false);
		ThreeDArtistAnim[2].SetActive(true);
		
		AnimatorAnim[0].SetActive(false);
		AnimatorAnim[1].SetActive(false);
		AnimatorAnim[2].SetActive(true);
		
		ConceptArtistAnim[0].SetActive(false);
		ConceptArtistAnim[1].SetActive(false);
		ConceptArtistAnim[2].SetActive(true);
		
		SeniorArtistAnim[0].SetActive(false);
		SeniorArtistAnim[1].SetActive(false);
		SeniorArtistAnim[2].SetActive(true);
		
		GameSFXAnim[0].SetActive(false);
		GameSFXAnim[1].SetActive(false);
		GameSFXAnim[2].SetActive(true);
		
		MusicianAnim[0].SetActive(false);
		MusicianAnim[1].SetActive(false);
		MusicianAnim[2].SetActive(true);
		
		GameMusicDesignerAnim[0].SetActive(false);
		GameMusicDesignerAnim[1].SetActive(false);
		GameMusicDesignerAnim[2].SetActive(true);
		
		GameWriterAnim[0].SetActive(false);
		GameWriterAnim[1].SetActive(false);
		GameWriterAnim[2].SetActive(true);
		
		PublicRelationsAnim[0].SetActive(false);
		PublicRelationsAnim[1].SetActive(false);
		PublicRelationsAnim[2].SetActive(true);
		
		LiveProductionAnim[0].SetActive(false);
		LiveProductionAnim[1].SetActive(false);
		LiveProductionAnim[2].SetActive(true);
		
		TranslationCoordinatorAnim[0].SetActive(false);
		TranslationCoordinatorAnim[1].SetActive(false);
		TranslationCoordinatorAnim[2].SetActive(true);
		
		UserAcquisitionManagerAnim[0].SetActive(false);
		UserAcquisitionManagerAnim[1].SetActive(false);
		UserAcquisitionManagerAnim[2].SetActive(true);
		
		BusinessIntelligenceAnim[0].SetActive(false);
		BusinessIntelligenceAnim[1].SetActive(false);
		BusinessIntelligenceAnim[2].SetActive(true);
		
		BusinessDevelopmentAnim[0].SetActive(false);
		BusinessDevelopmentAnim[1].SetActive(false);
		BusinessDevelopmentAnim[2].SetActive(true);
		
		BrandManagerAnim[0].SetActive(false);
		BrandManagerAnim[1].SetActive(false);
		BrandManagerAnim[2].SetActive(true);
		
	}
	
	//	autoclicker
	
	public void autoClickerOnClick()
	{
		// Despite its name, this handler switches the life auto-clicker off. It stores 0 under
		// autoclickerlifeon and shows the off object. Each CancelInvoke removes every pending
		// Invoke or InvokeRepeating of that method name on this component.
		PlayerPrefs.SetInt ("autoclickerlifeon",0);
		CancelInvoke("AutoClickerLifeCommon");
		// ontime is cleared in the same step as AutoClickerLifeCommon is cancelled, so the flag
		// and the schedule agree.
		ontime = false;
		
		// weedclickCommon is stopped here and ontimeonce is reset with it.
		CancelInvoke("weedclickCommon");
		ontimeonce = false;
		
		// commonclickereffect is cancelled without resetting a flag of its own here.
		CancelInvoke ("commonclickereffect");
		autoClickLifeOn.SetActive(false);
		autoClickLifeOff.SetActive(true);
	}
	
	/// <summary>
	/// Stores 1 under autoclickerlifeon and swaps the on and off objects. It schedules no invoke
	/// itself.
	/// </summary>
	public void autoClickerOffClick()
	{
		PlayerPrefs.SetInt ("autoclickerlifeon",1);
		autoClickLifeOn.SetActive(true);
		autoClickLifeOff.SetActive(false);
	}
	
	/// <summary>
	/// One tick of the timed auto-clicker, meant to run repeatedly through InvokeRepeating by name.
	/// tapautoclickertimer counts the ticks. After 60 ticks the method stops its own schedule and
	/// winds the auto-clicker down.
	/// </summary>
	void tapautoclicker()
	{
		tapautoclickertimer++;
		// Each tick rotates the clock hand by -6 degrees around z. Tick 15 gives -90, tick 30
		// gives -180, and tick 60 completes -360, a full turn.
		clockmovement.transform.localEulerAngles = new Vector3(0, 0, (tapautoclickertimer* -6));
		
		// Uses >= rather than ==, so the shutdown also runs if the counter was somehow already
		// past 60.
		if(tapautoclickertimer >= 60)
		{
			
			// Storing 0 under autoclicker means a later read of this key sees the timed
			// auto-clicker as finished.
			PlayerPrefs.SetInt ("autoclicker",0);
			// The method cancels its own repeating invoke by name from inside a tick. The current
			// call still finishes the rest of this block.
			CancelInvoke ("tapautoclicker");
			
			// The counter is reset so the next run of the clock starts from 0 and from an
			// unrotated hand.
			tapautoclickertimer = 0;
			autoClickerBool = false;

			ontimeonce = false;
			CancelInvoke ("commonclickereffect");

			// Adds a TweenAlpha that fades the timer display from 0.99 to 0 over 2 seconds with no
			// delay. The settings go to the component that GetComponent returns after the add.
			autoclickertime.transform.gameObject.AddComponent<TweenAlpha> ();
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().to = 0.000f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().duration = 2.00f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0f;
			// The coroutine waits 3 seconds, longer than the 2-second fade, then hides the display
			// and removes the tween, so the next expiry begins without one.
			StartCoroutine (autoclickertimefunction ());
			// Returns every role animation to frame 0 when the timed run ends.
			AnimZeroActivateSprite ();
			// Also stops the life auto-clicker's repeating call and clears ontime, so both
			// auto-click schedules end together.
			CancelInvoke("AutoClickerLifeCommon");
			ontime = false;

			
		}
	}
	
	/// <summary>
	/// Same shutdown pattern as tapautoclicker, but with its own counter and PlayerPrefs key. This
	/// version finishes in 30 ticks instead of 60.
	/// </summary>
	void tapautoclickerauto()
	{
		tapautoclickertimerAuto++;
		// Each tick rotates the hand by -12 degrees, so 30 ticks also make one full turn: tick 15
		// gives -180 and tick 30 gives -360.
		clockmovement.transform.localEulerAngles = new Vector3(0, 0, (tapautoclickertimerAuto* -12));
		
		// At 30 ticks it stores 0 under autoclickerauto and cancels only its own invoke. The other
		// tick method's counter is left untouched.
		if(tapautoclickertimerAuto >= 30)
		{
			
			PlayerPrefs.SetInt ("autoclickerauto",0);
			CancelInvoke ("tapautoclickerauto");
			
			tapautoclickertimerAuto = 0;
			autoClickerBool = false;


			ontimeonce = false;
			CancelInvoke ("commonclickereffect");

			
			
			autoclickertime.transform.gameObject.AddComponent<TweenAlpha> ();
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().from = 0.99f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().to = 0.000f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().duration = 2.00f;
			autoclickertime.transform.gameObject.GetComponent<TweenAlpha> ().delay = 0f;
			// Unlike tapautoclicker, this path does not call AnimZeroActivateSprite, so the role
			// sprites stay on whatever frame they last showed.
			StartCoroutine (autoclickertimefunction ());
			CancelInvoke("AutoClickerLifeCommon");
			ontime = false;
			
		}
	}

	
	
	/// <summary>
	/// Runs as a coroutine on this component and completes the fade that the tick methods start. If
	/// this GameObject is deactivated or destroyed before it resumes, Unity stops it and the hide
	/// and destroy steps do not run.
	/// </summary>
	IEnumerator autoclickertimefunction() 
	{
		// WaitForSeconds uses scaled time, so a changed Time.timeScale stretches or shortens this
		// 3-second wait.
		yield return new WaitForSeconds (3);
		autoclickertime.SetActive(false);
		// Destroy takes effect at the end of the current frame, which removes the tween before a
		// later expiry adds another.
		Destroy (autoclickertime.GetComponent<TweenAlpha>());
	}
}
