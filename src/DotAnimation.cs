/*
 * Steps four dot objects through a looping fill animation, ticking every 0.15 s through
 * InvokeRepeating.
 */
using UnityEngine;

public class DotAnimation : MonoBehaviour {
	public GameObject[] labels;
	
	public float timer;
	// Use this for initialization
	void Start () {
		InvokeRepeating ("labelsFunc",0.15f,0.15f);
	}
	
	/// <summary>
	/// Ticks bring timer to about 0.15, 0.30, 0.45 and 0.60, showing two, three and four dots, then
	/// one dot with timer reset, for a 0.6 s loop; labels needs at least four entries.
	/// </summary>
	void labelsFunc() {
		timer += 0.15f;
		if( timer >= 0.00f && timer <= 0.14f ) {
			labels[0].SetActive(true);
			labels[1].SetActive(false);
			labels[2].SetActive(false);
			labels[3].SetActive(false);
		} else if( timer >= 0.15f && timer <= 0.29f ) {
			labels[0].SetActive(true);
			labels[1].SetActive(true);
			labels[2].SetActive(false);
			labels[3].SetActive(false);
		} else if( timer >= 0.30f && timer <= 0.44f ) {
			labels[0].SetActive(true);
			labels[1].SetActive(true);
			labels[2].SetActive(true);
			labels[3].SetActive(false);
		}else if( timer >= 0.45f && timer <= 0.59f ) {
			labels[0].SetActive(true);
			labels[1].SetActive(true);
			labels[2].SetActive(true);
			labels[3].SetActive(true);
		}else if( timer >= 0.60f ) {
			labels[0].SetActive(true);
			labels[1].SetActive(false);
			labels[2].SetActive(false);
			labels[3].SetActive(false);
			timer = 0.00f;
		}
	}

	// Update is called once per frame
	void Update () {
	
	}
}
