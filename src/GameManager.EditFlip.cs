/*
 * Flips the selected staff figures and placed items in the edit menu by writing a sign of 1 or -1
 * into the x scale of their transforms. EditMenuFlipClick first toggles weedpacket off and on. It
 * then seeds the flag tempmovableBoolSC from the stored sign of the lowest selected slot. Next it
 * walks the 81 slots in ascending order. Slots 0 to 28 each scale a fixed role's animation
 * objects, and slots 29 to 80 scale entries of activateCommonobjects. Each selected slot writes
 * its new sign back into tempmovableSC and inverts the flag, and both are fields of GameManager
 * that keep their values between clicks.
 */
using System.Numerics;
using UnityEngine.UI;
using UnityEngine;
using P31RestKit;

public partial class GameManager : MonoBehaviour
{

	#region EditMenu

	/// <summary>
	/// Mirrors each selected staff figure and placed item across the x axis. tempmovableBool marks
	/// which of the 81 slots are selected. Slots 0 to 28 are staff roles, each with its own
	/// animation objects, and slots 29 to 80 are items in activateCommonobjects at the same index.
	/// Unselected slots are left as they are. With nothing selected, the click only refreshes the
	/// panel and leaves the flag unchanged.
	/// </summary>
	public void EditMenuFlipClick()
	{
		//this is a dummy call to the alpha layers so transparency doesnt cut off weirdly
		weedpacket.SetActive (false);
		// Hiding and showing in the same call means the panel is never drawn hidden, but Unity
		// still runs OnDisable and OnEnable on its components, and that cycle is what refreshes
		// the alpha.
		weedpacket.SetActive (true);
		// The shared flag starts from the selected item's own facing, so the first flip mirrors
		// it: a slot facing 1 turns to -1 and one facing -1 back to 1.
		int selected = System.Array.IndexOf (tempmovableBool, true);
		// System.Array.IndexOf scans from slot 0 upward, so selected is the lowest selected slot,
		// or -1 when no slot is selected. The guard keeps tempmovableSC from being read at index
		// -1, which would throw IndexOutOfRangeException.
		if (selected >= 0) {
			// Only this one slot's stored sign is read; the stored signs of any later selected
			// slots are ignored. Any value other than 1, including 0 in an entry never written,
			// makes the flag false, and that slot is then given 1. Example: with only slot 4
			// selected and tempmovableSC[4] equal to 1, the flag becomes true and the QATester
			// block writes -1.
			tempmovableBoolSC = tempmovableSC [selected] == 1;
		}

		//flipping the right SC's in Team Setup Animation SC
		#region Team Setup Animation Scale Flip
		//Self-Employed
		if (tempmovableBool [0]) {
			// tempmovableBoolSC is one flag for the whole selection, not one per slot. Every
			// selected slot reads it and then toggles it, so each selected slot takes the opposite
			// sign of the previous selected slot, in slot order. Example: with the flag false and
			// slots 0, 3 and 30 selected, slot 0 gets x = 1, slot 3 gets x = -1 and slot 30 gets x
			// = 1, and the flag ends true.
			if (tempmovableBoolSC == false) {
				// tempmovableSC keeps the last sign applied to each slot, 1 or -1. The next sign
				// comes from the shared flag, set above from the first selected slot's sign.
				tempmovableSC [0] = 1;
				// The scale is set, not multiplied. x becomes exactly 1 or -1 and y and z are
				// forced to 1, so any other scale on these objects is overwritten. The stored sign
				// is cast to float for the Vector3 constructor.
				SelfEmployedAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				// Entries 1 and 2 get the same sign as entry 0, so the three Self-Employed objects
				// always face the same way after a click that includes slot 0.
				SelfEmployedAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				// If any of these entries is null, reading transform throws and the method stops
				// there. Earlier slots keep their new signs, tempmovableSC[0] already holds the
				// new value, and the flag has not yet been inverted.
				SelfEmployedAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				// Self-Employed is the only role here with a second, female set of animation
				// objects. Both sets get the same sign so they stay matched.
				SelfEmployedFemaleAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				// The female set uses the same indices, 0 to 2. It is written whether or not it is
				// the set currently shown, because nothing here checks which of the two sets is
				// active.
				SelfEmployedFemaleAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				// All six writes use the same stored value, so the male and female sets can't end
				// up facing different ways through this method.
				SelfEmployedFemaleAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				// The flag changes only after all six objects are scaled. The next selected slot
				// reads this new value.
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				// Flag true sends this slot to -1 and clears the flag, so the next selected slot
				// will take 1.
				tempmovableSC [0] = -1;
				// When slot 0 is selected it is always the lowest selected slot, so it always
				// seeds the flag. This branch therefore runs exactly when its stored sign is 1 and
				// turns it to -1, while the false branch turns a stored -1 or 0 into 1. Example:
				// repeated clicks with only slot 0 selected alternate it between -1 and 1.
				SelfEmployedAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				SelfEmployedAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				SelfEmployedAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				SelfEmployedFemaleAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				SelfEmployedFemaleAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				SelfEmployedFemaleAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [0], 1, 1);
				// After this, a selected slot that follows slot 0 is given 1, whatever sign that
				// slot held before.
				tempmovableBoolSC = false;
			}
		}
		//Hiring Manager
		if (tempmovableBool [1]) {
			// Every role from here to slot 28 has three animation objects at indices 0 to 2, all
			// given the same sign. Each of these arrays must hold at least three entries.
			if (tempmovableBoolSC == false) {
				// Slot 1 seeds the flag only when slot 0 is not selected. In that case this branch
				// turns a stored -1 or 0 into 1. When slot 0 is also selected, the flag here is
				// simply the opposite of the value slot 0 read.
				tempmovableSC [1] = 1;
				// Writing the sign before scaling means tempmovableSC[1] and the three transforms
				// agree once all three assignments complete.
				HiringManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [1], 1, 1);
				HiringManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [1], 1, 1);
				HiringManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [1], 1, 1);
				// The next selected slot of any kind, staff or item, will now be given -1.
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				// Example with slots 0 and 1 both selected and both stored as 1: the seed flag is
				// true, so slot 0 becomes -1 and clears the flag. Slot 1 then takes the false
				// branch above and stays at 1, so this branch is never reached for slot 1 in that
				// click.
				tempmovableSC [1] = -1;
				HiringManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [1], 1, 1);
				HiringManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [1], 1, 1);
				HiringManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [1], 1, 1);
				// Both branches end by inverting the flag, so together they act as writing sign =
				// flag ? -1 : 1 and then flag = !flag.
				tempmovableBoolSC = false;
			}
		}
		//SEO Specialist
		if (tempmovableBool [2]) {
			// The sign carries across gaps in the selection. Example: with slots 2 and 9 selected
			// and slot 2 stored as -1, the seed is false, so slot 2 becomes 1 and sets the flag.
			// Slot 9 then becomes -1 whatever it held, and the unselected slots in between leave
			// the flag alone.
			if (tempmovableBoolSC == false) {
				tempmovableSC [2] = 1;
				SEOSpecialistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [2], 1, 1);
				SEOSpecialistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [2], 1, 1);
				SEOSpecialistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [2], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				// An unselected slot skips its whole block, so its stored sign and its transforms
				// stay as the last click that selected it left them.
				tempmovableSC [2] = -1;
				SEOSpecialistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [2], 1, 1);
				SEOSpecialistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [2], 1, 1);
				SEOSpecialistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [2], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//JuniorProgrammer
		if (tempmovableBool [3]) {
			// Which branch runs here depends only on the seed and on how many selected slots come
			// before slot 3. With an even count the flag still equals the seed, and with an odd
			// count it is the seed's opposite.
			if (tempmovableBoolSC == false) {
				tempmovableSC [3] = 1;
				JuniorProgrammerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [3], 1, 1);
				JuniorProgrammerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [3], 1, 1);
				JuniorProgrammerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [3], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				// Example: with slots 1 and 3 selected and slot 1 stored as 1, the seed is true.
				// Slot 1 becomes -1 and clears the flag, and slot 3 then takes the false branch
				// and becomes 1, so it never reaches this line in that click.
				tempmovableSC [3] = -1;
				JuniorProgrammerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [3], 1, 1);
				JuniorProgrammerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [3], 1, 1);
				JuniorProgrammerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [3], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//QATester
		if (tempmovableBool [4]) {
			// Each index of tempmovableBool is read by exactly one block, so a selected slot
			// inverts the flag exactly once per click, and there is no way to process the same
			// slot twice.
			if (tempmovableBoolSC == false) {
				tempmovableSC [4] = 1;
				QATesterAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [4], 1, 1);
				QATesterAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [4], 1, 1);
				QATesterAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [4], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [4] = -1;
				QATesterAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [4], 1, 1);
				QATesterAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [4], 1, 1);
				QATesterAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [4], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//JuniorArtist
		if (tempmovableBool [5]) {
			// Each write replaces localScale as a whole. A figure flipped twice therefore returns
			// to exactly (1, 1, 1) and gains no extra factor over repeated clicks.
			if (tempmovableBoolSC == false) {
				tempmovableSC [5] = 1;
				JuniorArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [5], 1, 1);
				JuniorArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [5], 1, 1);
				JuniorArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [5], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [5] = -1;
				JuniorArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [5], 1, 1);
				JuniorArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [5], 1, 1);
				JuniorArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [5], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//ConceptArtist
		if (tempmovableBool [6]) {
			// ConceptArtistAnim is tied to slot 6 only by this block. Moving the role to another
			// slot means changing the tempmovableBool index, both tempmovableSC indices and the
			// scaled array together.
			if (tempmovableBoolSC == false) {
				tempmovableSC [6] = 1;
				ConceptArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [6], 1, 1);
				ConceptArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [6], 1, 1);
				ConceptArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [6], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [6] = -1;
				ConceptArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [6], 1, 1);
				ConceptArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [6], 1, 1);
				ConceptArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [6], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//Animator
		if (tempmovableBool [7]) {
			// The stored sign written in either branch is the value a later click reads if slot 7
			// is then the lowest selected slot.
			if (tempmovableBoolSC == false) {
				tempmovableSC [7] = 1;
				AnimatorAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [7], 1, 1);
				AnimatorAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [7], 1, 1);
				AnimatorAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [7], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [7] = -1;
				AnimatorAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [7], 1, 1);
				AnimatorAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [7], 1, 1);
				AnimatorAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [7], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//3DArtist
		if (tempmovableBool [8]) {
			// ThreeDArtistAnim is the array for slot 8, and like the other roles it takes the sign
			// set from the flag, not from its own stored value.
			if (tempmovableBoolSC == false) {
				tempmovableSC [8] = 1;
				ThreeDArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [8], 1, 1);
				ThreeDArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [8], 1, 1);
				ThreeDArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [8], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [8] = -1;
				ThreeDArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [8], 1, 1);
				ThreeDArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [8], 1, 1);
				ThreeDArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [8], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//Musician
		if (tempmovableBool [9]) {
			// Example: with only slots 8 and 9 selected and slot 8 stored as 1, the seed is true.
			// Slot 8 becomes -1, and slot 9 takes this false branch and becomes 1.
			if (tempmovableBoolSC == false) {
				tempmovableSC [9] = 1;
				MusicianAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [9], 1, 1);
				MusicianAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [9], 1, 1);
				MusicianAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [9], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [9] = -1;
				MusicianAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [9], 1, 1);
				MusicianAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [9], 1, 1);
				MusicianAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [9], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//Game/SFXComposer
		if (tempmovableBool [10]) {
			// Example: with slots 0 to 10 all selected and slot 0 stored as -1, the seed is false.
			// The even slots 0, 2, up to 10 get 1, the odd slots 1, 3, up to 9 get -1, and the
			// flag ends true after this slot.
			if (tempmovableBoolSC == false) {
				tempmovableSC [10] = 1;
				GameSFXAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [10], 1, 1);
				GameSFXAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [10], 1, 1);
				GameSFXAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [10], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [10] = -1;
				GameSFXAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [10], 1, 1);
				GameSFXAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [10], 1, 1);
				GameSFXAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [10], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//SeniorProgrammer
		if (tempmovableBool [11]) {
			// The selected slots alternate between 1 and -1 in slot order, so no selected slot can
			// keep the same sign as the selected slot before it.
			if (tempmovableBoolSC == false) {
				tempmovableSC [11] = 1;
				SeniorProgrammerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [11], 1, 1);
				SeniorProgrammerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [11], 1, 1);
				SeniorProgrammerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [11], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [11] = -1;
				SeniorProgrammerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [11], 1, 1);
				SeniorProgrammerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [11], 1, 1);
				SeniorProgrammerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [11], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//ProjectManager
		if (tempmovableBool [12]) {
			// This block doesn't check whether the Project Manager figure is active or present in
			// the scene. Its three objects are scaled whenever slot 12 is selected.
			if (tempmovableBoolSC == false) {
				tempmovableSC [12] = 1;
				ProjectManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [12], 1, 1);
				ProjectManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [12], 1, 1);
				ProjectManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [12], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [12] = -1;
				ProjectManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [12], 1, 1);
				ProjectManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [12], 1, 1);
				ProjectManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [12], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//GameDesigner
		if (tempmovableBool [13]) {
			// The y and z components are written as 1 in both branches, so only the sign of x
			// differs between the two branches.
			if (tempmovableBoolSC == false) {
				tempmovableSC [13] = 1;
				GameDesignerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [13], 1, 1);
				GameDesignerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [13], 1, 1);
				GameDesignerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [13], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [13] = -1;
				GameDesignerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [13], 1, 1);
				GameDesignerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [13], 1, 1);
				GameDesignerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [13], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//SeniorArtist
		if (tempmovableBool [14]) {
			// The flag entering this block equals the seed if the count of selected slots 0 to 13
			// is even, and its opposite if that count is odd.
			if (tempmovableBoolSC == false) {
				tempmovableSC [14] = 1;
				SeniorArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [14], 1, 1);
				SeniorArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [14], 1, 1);
				SeniorArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [14], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [14] = -1;
				SeniorArtistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [14], 1, 1);
				SeniorArtistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [14], 1, 1);
				SeniorArtistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [14], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//GameMusicDesigner
		if (tempmovableBool [15]) {
			// Slot 15 follows the same pattern. When it is the lowest selected slot it truly
			// mirrors, and otherwise its new sign comes from the selected slot before it.
			if (tempmovableBoolSC == false) {
				tempmovableSC [15] = 1;
				GameMusicDesignerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [15], 1, 1);
				GameMusicDesignerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [15], 1, 1);
				GameMusicDesignerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [15], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [15] = -1;
				GameMusicDesignerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [15], 1, 1);
				GameMusicDesignerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [15], 1, 1);
				GameMusicDesignerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [15], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//BusinessIntelligence
		if (tempmovableBool [16]) {
			// Example: with slots 16 and 17 selected and slot 16 stored as 0, the seed is false
			// because 0 is not 1. Slot 16 becomes 1, and slot 17 becomes -1.
			if (tempmovableBoolSC == false) {
				tempmovableSC [16] = 1;
				BusinessIntelligenceAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [16], 1, 1);
				BusinessIntelligenceAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [16], 1, 1);
				BusinessIntelligenceAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [16], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [16] = -1;
				BusinessIntelligenceAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [16], 1, 1);
				BusinessIntelligenceAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [16], 1, 1);
				BusinessIntelligenceAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [16], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//LiveProduction
		if (tempmovableBool [17]) {
			// When slot 17 is the lowest selected slot, a stored -1 or 0 turns to 1 here, and a
			// stored 1 falls through to the true branch and turns to -1.
			if (tempmovableBoolSC == false) {
				tempmovableSC [17] = 1;
				LiveProductionAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [17], 1, 1);
				LiveProductionAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [17], 1, 1);
				LiveProductionAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [17], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [17] = -1;
				LiveProductionAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [17], 1, 1);
				LiveProductionAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [17], 1, 1);
				LiveProductionAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [17], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//PublicRelations
		if (tempmovableBool [18]) {
			// The cast to float is exact for 1 and -1, so the x scale is exactly 1.0 or -1.0.
			if (tempmovableBoolSC == false) {
				tempmovableSC [18] = 1;
				PublicRelationsAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [18], 1, 1);
				PublicRelationsAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [18], 1, 1);
				PublicRelationsAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [18], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [18] = -1;
				PublicRelationsAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [18], 1, 1);
				PublicRelationsAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [18], 1, 1);
				PublicRelationsAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [18], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//TranslationCoordinator
		if (tempmovableBool [19]) {
			// Nothing between the blocks resets the flag, so slot 19 reads the value left by
			// whichever selected slot came last before it.
			if (tempmovableBoolSC == false) {
				tempmovableSC [19] = 1;
				TranslationCoordinatorAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [19], 1, 1);
				TranslationCoordinatorAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [19], 1, 1);
				TranslationCoordinatorAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [19], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [19] = -1;
				TranslationCoordinatorAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [19], 1, 1);
				TranslationCoordinatorAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [19], 1, 1);
				TranslationCoordinatorAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [19], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//GameWriter
		if (tempmovableBool [20]) {
			// Example: if slots 19 and 20 are the only selected slots and slot 19 is stored as 1,
			// slot 19 becomes -1 and slot 20 becomes 1 through this branch.
			if (tempmovableBoolSC == false) {
				tempmovableSC [20] = 1;
				GameWriterAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [20], 1, 1);
				GameWriterAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [20], 1, 1);
				GameWriterAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [20], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [20] = -1;
				GameWriterAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [20], 1, 1);
				GameWriterAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [20], 1, 1);
				GameWriterAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [20], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//Operations Manager
		if (tempmovableBool [21]) {
			// Slot 21 is reached in order after slot 20. Reordering these blocks would change
			// which sign each selected slot receives, because the flag is passed from block to
			// block.
			if (tempmovableBoolSC == false) {
				tempmovableSC [21] = 1;
				OperationsManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [21], 1, 1);
				OperationsManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [21], 1, 1);
				OperationsManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [21], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [21] = -1;
				OperationsManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [21], 1, 1);
				OperationsManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [21], 1, 1);
				OperationsManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [21], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//DataScientist
		if (tempmovableBool [22]) {
			// A slot seeds the flag only when no lower slot is selected, so with several selected
			// slots only the first one is sure to end opposite to its old sign.
			if (tempmovableBoolSC == false) {
				tempmovableSC [22] = 1;
				DataScientistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [22], 1, 1);
				DataScientistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [22], 1, 1);
				DataScientistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [22], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [22] = -1;
				DataScientistAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [22], 1, 1);
				DataScientistAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [22], 1, 1);
				DataScientistAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [22], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//UserAcquisitionManager
		if (tempmovableBool [23]) {
			// When this branch runs, tempmovableSC[23] becomes 1 and the flag becomes true, so the
			// next selected slot, staff or item, is given -1.
			if (tempmovableBoolSC == false) {
				tempmovableSC [23] = 1;
				UserAcquisitionManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [23], 1, 1);
				UserAcquisitionManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [23], 1, 1);
				UserAcquisitionManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [23], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [23] = -1;
				UserAcquisitionManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [23], 1, 1);
				UserAcquisitionManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [23], 1, 1);
				UserAcquisitionManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [23], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//Account Manager
		if (tempmovableBool [24]) {
			// The sign stored here is kept in tempmovableSC after the click, and a later click
			// reads it if slot 24 is then the lowest selected slot.
			if (tempmovableBoolSC == false) {
				tempmovableSC [24] = 1;
				AccountManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [24], 1, 1);
				AccountManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [24], 1, 1);
				AccountManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [24], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [24] = -1;
				AccountManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [24], 1, 1);
				AccountManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [24], 1, 1);
				AccountManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [24], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//BusinessDevelopment
		if (tempmovableBool [25]) {
			// Example: with slots 24 and 25 selected and slot 24 stored as -1, the seed is false.
			// Slot 24 becomes 1 and sets the flag, and slot 25 then skips this branch and becomes
			// -1.
			if (tempmovableBoolSC == false) {
				tempmovableSC [25] = 1;
				BusinessDevelopmentAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [25], 1, 1);
				BusinessDevelopmentAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [25], 1, 1);
				BusinessDevelopmentAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [25], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [25] = -1;
				BusinessDevelopmentAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [25], 1, 1);
				BusinessDevelopmentAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [25], 1, 1);
				BusinessDevelopmentAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [25], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//BrandManager
		if (tempmovableBool [26]) {
			// Like every staff block, this one changes only the three transforms listed and the
			// one tempmovableSC entry, plus the flag.
			if (tempmovableBoolSC == false) {
				tempmovableSC [26] = 1;
				BrandManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [26], 1, 1);
				BrandManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [26], 1, 1);
				BrandManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [26], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [26] = -1;
				BrandManagerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [26], 1, 1);
				BrandManagerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [26], 1, 1);
				BrandManagerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [26], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//ExecutiveProducer
		if (tempmovableBool [27]) {
			// Example: with only slot 27 selected and stored as 1, the seed is true, so this
			// branch is skipped and the true branch writes -1.
			if (tempmovableBoolSC == false) {
				tempmovableSC [27] = 1;
				ExecutiveProducerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [27], 1, 1);
				ExecutiveProducerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [27], 1, 1);
				ExecutiveProducerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [27], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [27] = -1;
				ExecutiveProducerAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [27], 1, 1);
				ExecutiveProducerAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [27], 1, 1);
				ExecutiveProducerAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [27], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		//CEO
		if (tempmovableBool [28]) {
			// CEO is the last staff slot. The flag it leaves is what slot 29, the first item slot,
			// reads if that item is selected.
			if (tempmovableBoolSC == false) {
				tempmovableSC [28] = 1;
				CEOAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [28], 1, 1);
				CEOAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [28], 1, 1);
				CEOAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [28], 1, 1);
				tempmovableBoolSC = true;
			} else if (tempmovableBoolSC == true) {
				tempmovableSC [28] = -1;
				CEOAnim [0].transform.localScale = new Vector3 ((float)tempmovableSC [28], 1, 1);
				CEOAnim [1].transform.localScale = new Vector3 ((float)tempmovableSC [28], 1, 1);
				CEOAnim [2].transform.localScale = new Vector3 ((float)tempmovableSC [28], 1, 1);
				tempmovableBoolSC = false;
			}
		}
		#endregion

		//flipping the right SC's for the rest of the common objects
		for (int i = 29; i < 81; i++) {
			// Slots 29 to 80, 52 items, share one code path. activateCommonobjects is indexed by
			// the slot number itself, so its entries below 29 are never touched here. That array,
			// tempmovableBool and tempmovableSC all need at least 81 entries.
			if (tempmovableBool [i]) {
				// Items continue the same alternation as the staff slots, because they read the
				// flag left by the last selected staff slot.
				if (tempmovableBoolSC == false) {
					// Example: with only items 30 and 31 selected and both stored as 1, the seed
					// is true. Item 30 takes the true branch and becomes -1, and item 31 then
					// takes this branch and becomes 1.
					tempmovableSC [i] = 1;
					// Only the item's own transform is scaled; its children follow through the
					// transform hierarchy.
					activateCommonobjects [i].transform.localScale = new Vector3 ((float)tempmovableSC [i], 1, 1);
					// After the loop the flag holds the value left by the last selected slot. With
					// an odd number of selected slots it ends opposite to where it started; with
					// an even number it ends where it started.
					tempmovableBoolSC = true;
				} else if (tempmovableBoolSC == true) {
					// This branch runs when the item follows a selected slot that set the flag, or
					// when the item is the lowest selected slot and its stored sign is 1.
					tempmovableSC [i] = -1;
					// The scale is written only on this entry of activateCommonobjects. If that
					// entry is null, reading transform throws after tempmovableSC[i] has been
					// written, and the later items are not processed.
					activateCommonobjects [i].transform.localScale = new Vector3 ((float)tempmovableSC [i], 1, 1);
					// Nothing after the loop reads or resets the flag. Its last value stays in the
					// field until a later click with a non-empty selection seeds it again.
					tempmovableBoolSC = false;
				}
			}
		}
	}
	#endregion


}
