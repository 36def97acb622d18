using UnityEngine;
using System;
using Random = System.Random;
using System.Diagnostics;
using Debug = UnityEngine.Debug;
#if UNITY_EDITOR
using UnityEditor;
#endif
public partial class GameManager : MonoBehaviour {

	public void EditMenuLayerUpClick(){
		weedpacket.SetActive(false);
		weedpacket.SetActive(true);
		if (tempmovableBool[0]) {
			if (tempmovableLY [0] <= 30) {
				tempmovableLY [0]++;
				SelfEmployedAnimUW [0].depth = tempmovableLY [0];
				SelfEmployedAnimUW [1].depth = tempmovableLY [0];
				SelfEmployedAnimUW [2].depth = tempmovableLY [0];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [0];
				SelfEmployedFemaleAnimUW[0].depth = tempmovableLY[0];
				SelfEmployedFemaleAnimUW[1].depth = tempmovableLY[0];
				SelfEmployedFemaleAnimUW[2].depth = tempmovableLY[0];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [0];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[1]) {

			if (tempmovableLY [1] <= 30) {
				tempmovableLY [1]++;
				HiringManagerAnimUW [0].depth = tempmovableLY [1];
				HiringManagerAnimUW [1].depth = tempmovableLY [1];
				HiringManagerAnimUW [2].depth = tempmovableLY [1];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [1];
			} else {
				editLayerPopUp.SetActive (true);
			}

		}
		if (tempmovableBool[2]) {

			if (tempmovableLY [2] <= 30) {
				tempmovableLY [2]++;
				SEOSpecialistAnimUW [0].depth = tempmovableLY [2];
				SEOSpecialistAnimUW [1].depth = tempmovableLY [2];
				SEOSpecialistAnimUW [2].depth = tempmovableLY [2];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [2];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[3]) {

			if (tempmovableLY [3] <= 30) {
				tempmovableLY [3]++;
				JuniorProgrammerAnimUW [0].depth = tempmovableLY [3];
				JuniorProgrammerAnimUW [1].depth = tempmovableLY [3];
				JuniorProgrammerAnimUW [2].depth = tempmovableLY [3];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [3];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[4]) {
			if (tempmovableLY [4] <= 30) {
				tempmovableLY [4]++;
				QATesterAnimUW [0].depth = tempmovableLY [4];
				QATesterAnimUW [1].depth = tempmovableLY [4];
				QATesterAnimUW [2].depth = tempmovableLY [4];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [4];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[5]) {
			if (tempmovableLY [5] <= 30) {
				tempmovableLY [5]++;
				JuniorArtistAnimUW [0].depth = tempmovableLY [5];
				JuniorArtistAnimUW [1].depth = tempmovableLY [5];
				JuniorArtistAnimUW [2].depth = tempmovableLY [5];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [5];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[6]) {
			if (tempmovableLY [6] <= 30) {
				tempmovableLY [6]++;
				ConceptArtistAnimUW [0].depth = tempmovableLY [6];
				ConceptArtistAnimUW [1].depth = tempmovableLY [6];
				ConceptArtistAnimUW [2].depth = tempmovableLY [6];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [6];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[7]) {
			if (tempmovableLY [7] <= 30) {
				tempmovableLY [7]++;
				AnimatorAnimUW [0].depth = tempmovableLY [7];
				AnimatorAnimUW [1].depth = tempmovableLY [7];
				AnimatorAnimUW [2].depth = tempmovableLY [7];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [7];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[8]) {
			if (tempmovableLY [8] <= 30) {
				tempmovableLY [8]++;
				ThreeDArtistAnimUW [0].depth = tempmovableLY [8];
				ThreeDArtistAnimUW [1].depth = tempmovableLY [8];
				ThreeDArtistAnimUW [2].depth = tempmovableLY [8];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [8];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[9]) {
			if (tempmovableLY [9] <= 30) {
				tempmovableLY [9]++;
				MusicianAnimUW [0].depth = tempmovableLY [9];
				MusicianAnimUW [1].depth = tempmovableLY [9];
				MusicianAnimUW [2].depth = tempmovableLY [9];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [9];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[10]) {
			if (tempmovableLY [10] <= 30) {
				tempmovableLY [10]++;
				GameSFXAnimUW [0].depth = tempmovableLY [10];
				GameSFXAnimUW [1].depth = tempmovableLY [10];
				GameSFXAnimUW [2].depth = tempmovableLY [10];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [10];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[11]) {
			if (tempmovableLY [11] <= 30) {
				tempmovableLY [11]++;
				SeniorProgrammerAnimUW [0].depth = tempmovableLY [11];
				SeniorProgrammerAnimUW [1].depth = tempmovableLY [11];
				SeniorProgrammerAnimUW [2].depth = tempmovableLY [11];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [11];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[12]) {
			if (tempmovableLY [12] <= 30) {
				tempmovableLY [12]++;
				ProjectManagerAnimUW [0].depth = tempmovableLY [12];
				ProjectManagerAnimUW [1].depth = tempmovableLY [12];
				ProjectManagerAnimUW [2].depth = tempmovableLY [12];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [12];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[13]) {
			if (tempmovableLY [13] <= 30) {
				tempmovableLY [13]++;
				GameDesignerAnimUW [0].depth = tempmovableLY [13];
				GameDesignerAnimUW [1].depth = tempmovableLY [13];
				GameDesignerAnimUW [2].depth = tempmovableLY [13];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [13];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[14]) {
			if (tempmovableLY [14] <= 30) {
				tempmovableLY [14]++;
				SeniorArtistAnimUW [0].depth = tempmovableLY [14];
				SeniorArtistAnimUW [1].depth = tempmovableLY [14];
				SeniorArtistAnimUW [2].depth = tempmovableLY [14];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [14];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[15]) {
			if (tempmovableLY [15] <= 30) {
				tempmovableLY [15]++;
				GameMusicDesignerAnimUW [0].depth = tempmovableLY [15];
				GameMusicDesignerAnimUW [1].depth = tempmovableLY [15];
				GameMusicDesignerAnimUW [2].depth = tempmovableLY [15];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [15];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[16]) {
			if (tempmovableLY [16] <= 30) {
				tempmovableLY [16]++;
				BusinessIntelligenceAnimUW [0].depth = tempmovableLY [16];
				BusinessIntelligenceAnimUW [1].depth = tempmovableLY [16];
				BusinessIntelligenceAnimUW [2].depth = tempmovableLY [16];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [16];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[17]) {
			if (tempmovableLY [17] <= 30) {
				tempmovableLY [17]++;
				LiveProductionAnimUW [0].depth = tempmovableLY [17];
				LiveProductionAnimUW [1].depth = tempmovableLY [17];
				LiveProductionAnimUW [2].depth = tempmovableLY [17];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [17];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[18]) {
			if (tempmovableLY [18] <= 30) {
				tempmovableLY [18]++;
				PublicRelationsAnimUW [0].depth = tempmovableLY [18];
				PublicRelationsAnimUW [1].depth = tempmovableLY [18];
				PublicRelationsAnimUW [2].depth = tempmovableLY [18];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [18];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[19]) {
			if (tempmovableLY [19] <= 30) {
				tempmovableLY [19]++;
				TranslationCoordinatorAnimUW [0].depth = tempmovableLY [19];
				TranslationCoordinatorAnimUW [1].depth = tempmovableLY [19];
				TranslationCoordinatorAnimUW [2].depth = tempmovableLY [19];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [19];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[20]) {
			if (tempmovableLY [20] <= 30) {
				tempmovableLY [20]++;
				GameWriterAnimUW [0].depth = tempmovableLY [20];
				GameWriterAnimUW [1].depth = tempmovableLY [20];
				GameWriterAnimUW [2].depth = tempmovableLY [20];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [20];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[21]) {
			if (tempmovableLY [21] <= 30) {
				tempmovableLY [21]++;
				OperationsManagerAnimUW [0].depth = tempmovableLY [21];
				OperationsManagerAnimUW [1].depth = tempmovableLY [21];
				OperationsManagerAnimUW [2].depth = tempmovableLY [21];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [21];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[22]) {

			if (tempmovableLY [22] <= 30) {
				tempmovableLY [22]++;
				DataScientistAnimUW [0].depth = tempmovableLY [22];
				DataScientistAnimUW [1].depth = tempmovableLY [22];
				DataScientistAnimUW [2].depth = tempmovableLY [22];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [22];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[23]) {
			if (tempmovableLY [23] <= 30) {
				tempmovableLY [23]++;
				UserAcquisitionManagerAnimUW [0].depth = tempmovableLY [23];
				UserAcquisitionManagerAnimUW [1].depth = tempmovableLY [23];
				UserAcquisitionManagerAnimUW [2].depth = tempmovableLY [23];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [23];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[24]) {
			if (tempmovableLY [24] <= 30) {
				tempmovableLY [24]++;
				AccountManagerAnimUW [0].depth = tempmovableLY [24];
				AccountManagerAnimUW [1].depth = tempmovableLY [24];
				AccountManagerAnimUW [2].depth = tempmovableLY [24];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [24];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[25]) {
			if (tempmovableLY [25] <= 30) {
				tempmovableLY [25]++;
				BusinessDevelopmentAnimUW [0].depth = tempmovableLY [25];
				BusinessDevelopmentAnimUW [1].depth = tempmovableLY [25];
				BusinessDevelopmentAnimUW [2].depth = tempmovableLY [25];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [25];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[26]) {
			if (tempmovableLY [26] <= 30) {
				tempmovableLY [26]++;
				BrandManagerAnimUW [0].depth = tempmovableLY [26];
				BrandManagerAnimUW [1].depth = tempmovableLY [26];
				BrandManagerAnimUW [2].depth = tempmovableLY [26];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [26];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[27]) {
			if (tempmovableLY [27] <= 30) {
				tempmovableLY [27]++;
				ExecutiveProducerAnimUW [0].depth = tempmovableLY [27];
				ExecutiveProducerAnimUW [1].depth = tempmovableLY [27];
				ExecutiveProducerAnimUW [2].depth = tempmovableLY [27];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [27];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}
		if (tempmovableBool[28]) {
			if (tempmovableLY [28] <= 30) {
				tempmovableLY [28]++;
				CEOAnimUW [0].depth = tempmovableLY [28];
				CEOAnimUW [1].depth = tempmovableLY [28];
				CEOAnimUW [2].depth = tempmovableLY [28];
				editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [28];
			} else {
				editLayerPopUp.SetActive (true);
			}
		}

		for (int i = 29; i < 81; i++) {
			if (tempmovableBool [i]) {
				if (tempmovableLY [i] <= 30) {
					tempmovableLY [i]++;
					activateCommonobjectsUW [i].depth = tempmovableLY [i];
					editMenuLayerLabel.text = "レイヤー : " + tempmovableLY [i];
				} else {
					editLayerPopUp.SetActive (true);
				}
			}
		}


	}
	public void editLayerPopUpClose(){
		editLayerPopUp.SetActive (false);
	}
	public void EditMenuMoveClick(){
		EditMenu.SetActive (false);

		testonce = true;
		ExitLayout.transform.GetComponentInChildren<BoxCollider> ().enabled = false;
		BGSUDSV [0].enabled = false;
		BGSBC [0].enabled = false;
		BGSUDSV [1].enabled = false;
		BGSBC [1].enabled = false;
		BGSUDSV [2].enabled = false;
		BGSBC [2].enabled = false;
		BGSUDSV [3].enabled = false;
		BGSBC [3].enabled = false;
		BGSUDSV [4].enabled = false;
		BGSBC [4].enabled = false;
		BGSUDSV [5].enabled = false;
		BGSBC [5].enabled = false;
	}

}
