/*
 * Drives the icon page and the Next button of the new-game popup on GameManager. Each icon handler
 * lights only its own highlight in newGamePopupPagesFourTransperent, records the icon name in
 * tempNewGameName and calls newGamePopupCommon, which enables Next on page 4 once any highlight is
 * on. newGamePopupNextClick steps through newGamePopupPages. On the last page it writes the picked
 * icon and the typed title to PlayerPrefs under the index of the first raised newGamePopupBool
 * flag, then clears those flags and swaps the popup for createNewGamePopUp.
 */
using UnityEngine;


public partial class GameManager : MonoBehaviour {

	/// <summary>
	/// Hides every highlight first so only one icon shows as picked; index 51 needs the highlight
	/// array to hold at least 52 entries, and the handler for 57 needs 58. The name is stored after
	/// newGamePopupCommon, which reads only the highlights, so the order does not change the button
	/// state.
	/// </summary>
	public void newGamePopupIcon51Click()
	{
		for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++) 
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive (false);	
		}
		newGamePopupPagesFourTransperent[51].gameObject.SetActive (true);	
		newGamePopupCommon ();
		tempNewGameName = "icon_street_fighter_like";
		
	}
	
	/// <summary>
	/// Same steps as the other icon handlers, for highlight 52; tempNewGameName is overwritten, so
	/// the last icon clicked before Next is the one saved.
	/// </summary>
	public void newGamePopupIcon52Click()
	{
		for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++) 
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive (false);	
		}
		newGamePopupPagesFourTransperent[52].gameObject.SetActive (true);	
		newGamePopupCommon ();
		tempNewGameName = "icon_tower_defense";
	}
	
	public void newGamePopupIcon53Click()
	{
		for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++) 
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive (false);	
		}
		newGamePopupPagesFourTransperent[53].gameObject.SetActive (true);	
		newGamePopupCommon ();
		tempNewGameName = "icon_unicorn";
	}
	public void newGamePopupIcon54Click()
	{
		for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++) 
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive (false);	
		}
		newGamePopupPagesFourTransperent[54].gameObject.SetActive (true);	
		newGamePopupCommon ();
		tempNewGameName = "icon_war_game";
	}
	public void newGamePopupIcon55Click()
	{
		for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++) 
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive (false);	
		}
		newGamePopupPagesFourTransperent[55].gameObject.SetActive (true);	
		newGamePopupCommon ();
		tempNewGameName = "icon_wizard";
	}
	public void newGamePopupIcon56Click()
	{
		for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++) 
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive (false);	
		}
		newGamePopupPagesFourTransperent[56].gameObject.SetActive (true);	
		newGamePopupCommon ();
		tempNewGameName = "icon_wrestling";
	}
	/// <summary>
	/// Highlight 57 is the highest index newGamePopupCommon checks, so an icon at a higher index
	/// would not enable Next.
	/// </summary>
	public void newGamePopupIcon57Click()
	{
		for (int i = 0; i < newGamePopupPagesFourTransperent.Length; i++) 
		{
			newGamePopupPagesFourTransperent[i].gameObject.SetActive (false);	
		}
		newGamePopupPagesFourTransperent[57].gameObject.SetActive (true);	
		newGamePopupCommon ();
		tempNewGameName = "icon_zombie";
	}
	

	

	/// <summary>
	/// Next button of the new-game popup: shows the page after the one in view. On the last page
	/// (4, the icons) the game is made: the icon picked and the title typed, if any, become the
	/// city's game (newgameiconnames/newgameiconlabelnames, as the territory rows show them), the
	/// holds set with the popup are lifted so the city's comment timer counts and offline income
	/// is credited again, and the popup gives way to createNewGamePopUp.
	/// </summary>
	public void newGamePopupNextClick()
	{
		// Scans for the first active page, so pages are expected to be shown one at a time; with
		// none active the scan runs past the end of newGamePopupPages and throws.
		int page = 0;
		while (!newGamePopupPages[page].activeSelf)
		{
			page++;
		}
		// Pages 0 to 3 only hand over to the next page, e.g. page 2 hides itself and shows page 3;
		// just page 4 falls through to save the game.
		if (page < 4)
		{
			newGamePopupPages[page].SetActive(false);
			newGamePopupPages[page + 1].SetActive(true);
			return;
		}
		// The first raised flag picks the slot: with flags {false, false, true} city is 2 and the
		// keys become newgameiconnames2 and newgameiconlabelnames2; with no flag raised IndexOf
		// returns -1, giving keys ending in -1.
		int city = System.Array.IndexOf(newGamePopupBool, true);
		// tempNewGameName is not reset in this method, so a name picked during an earlier use of
		// the popup also passes this check.
		if (tempNewGameName != null)
		{
			PlayerPrefs.SetString("newgameiconnames" + city, tempNewGameName);
		}
		// An empty title field leaves any title already stored for the slot unchanged.
		if (newGamePopupTitleLabelUIn[0].value != string.Empty)
		{
			PlayerPrefs.SetString("newgameiconlabelnames" + city, newGamePopupTitleLabelUIn[0].value);
		}
		// Lowering every flag keeps a later pass through the popup from writing to this slot again
		// unless a flag is raised anew.
		for (int i = 0; i < newGamePopupBool.Length; i++)
		{
			newGamePopupBool[i] = false;
		}
		cdt.newGamePopupNoValue = false;
		cdtc.newGamePopupNoValueComment = false;
		newGamePopup.SetActive(false);
		createNewGamePopUp.SetActive(true);
	}

	public void newGamePopupCommon()
	{
		// Next on page 4 is enabled exactly when one of highlights 0 to 57 is active; the active
		// and inactive button objects are set opposite to each other so only one of them is
		// visible.
		if(newGamePopupPagesFourTransperent[0].gameObject.activeSelf || newGamePopupPagesFourTransperent[1].gameObject.activeSelf || newGamePopupPagesFourTransperent[2].gameObject.activeSelf || newGamePopupPagesFourTransperent[3].gameObject.activeSelf || newGamePopupPagesFourTransperent[4].gameObject.activeSelf || newGamePopupPagesFourTransperent[5].gameObject.activeSelf || newGamePopupPagesFourTransperent[6].gameObject.activeSelf || newGamePopupPagesFourTransperent[7].gameObject.activeSelf || newGamePopupPagesFourTransperent[8].gameObject.activeSelf || newGamePopupPagesFourTransperent[9].gameObject.activeSelf || newGamePopupPagesFourTransperent[10].gameObject.activeSelf || newGamePopupPagesFourTransperent[11].gameObject.activeSelf || newGamePopupPagesFourTransperent[12].gameObject.activeSelf || newGamePopupPagesFourTransperent[13].gameObject.activeSelf || newGamePopupPagesFourTransperent[14].gameObject.activeSelf || newGamePopupPagesFourTransperent[15].gameObject.activeSelf || newGamePopupPagesFourTransperent[16].gameObject.activeSelf || newGamePopupPagesFourTransperent[17].gameObject.activeSelf || newGamePopupPagesFourTransperent[18].gameObject.activeSelf || newGamePopupPagesFourTransperent[19].gameObject.activeSelf || newGamePopupPagesFourTransperent[20].gameObject.activeSelf || newGamePopupPagesFourTransperent[21].gameObject.activeSelf || newGamePopupPagesFourTransperent[22].gameObject.activeSelf || newGamePopupPagesFourTransperent[23].gameObject.activeSelf || newGamePopupPagesFourTransperent[24].gameObject.activeSelf || newGamePopupPagesFourTransperent[25].gameObject.activeSelf || newGamePopupPagesFourTransperent[26].gameObject.activeSelf || newGamePopupPagesFourTransperent[27].gameObject.activeSelf || newGamePopupPagesFourTransperent[28].gameObject.activeSelf || newGamePopupPagesFourTransperent[29].gameObject.activeSelf || newGamePopupPagesFourTransperent[30].gameObject.activeSelf || newGamePopupPagesFourTransperent[31].gameObject.activeSelf || newGamePopupPagesFourTransperent[32].gameObject.activeSelf || newGamePopupPagesFourTransperent[33].gameObject.activeSelf || newGamePopupPagesFourTransperent[34].gameObject.activeSelf || newGamePopupPagesFourTransperent[35].gameObject.activeSelf || newGamePopupPagesFourTransperent[36].gameObject.activeSelf || newGamePopupPagesFourTransperent[37].gameObject.activeSelf || newGamePopupPagesFourTransperent[38].gameObject.activeSelf || newGamePopupPagesFourTransperent[39].gameObject.activeSelf || newGamePopupPagesFourTransperent[40].gameObject.activeSelf || newGamePopupPagesFourTransperent[41].gameObject.activeSelf || newGamePopupPagesFourTransperent[42].gameObject.activeSelf  || newGamePopupPagesFourTransperent[43].gameObject.activeSelf  || newGamePopupPagesFourTransperent[44].gameObject.activeSelf  || newGamePopupPagesFourTransperent[45].gameObject.activeSelf  || newGamePopupPagesFourTransperent[46].gameObject.activeSelf  || newGamePopupPagesFourTransperent[47].gameObject.activeSelf  || newGamePopupPagesFourTransperent[48].gameObject.activeSelf  || newGamePopupPagesFourTransperent[49].gameObject.activeSelf  || newGamePopupPagesFourTransperent[50].gameObject.activeSelf  || newGamePopupPagesFourTransperent[51].gameObject.activeSelf  || newGamePopupPagesFourTransperent[52].gameObject.activeSelf  || newGamePopupPagesFourTransperent[53].gameObject.activeSelf  || newGamePopupPagesFourTransperent[54].gameObject.activeSelf  || newGamePopupPagesFourTransperent[55].gameObject.activeSelf  || newGamePopupPagesFourTransperent[56].gameObject.activeSelf  || newGamePopupPagesFourTransperent[57].gameObject.activeSelf) 
		{
			
			newGameNextActive[4].SetActive (true);
			newGameNextDeactive[4].SetActive (false);
		}	
		else
		{
			newGameNextActive[4].SetActive (false);
			newGameNextDeactive[4].SetActive (true);
		}	
	}
   	
}
