/*
 * Records which of six backgrounds is centered by setting exactly one of six floor flags to true.
 */
using UnityEngine;

public partial class GameManager : MonoBehaviour
{
    /// <summary>
    /// BGS entries are checked in index order, so an item listed twice selects the lower index; an
    /// item matching none of the first six leaves every flag unchanged.
    /// </summary>
    public void knowWhatIsCentered(GameObject _centeredItem){
		if(_centeredItem == BGS[0]){
			floor1 = true;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
        }else if(_centeredItem == BGS[1]){
			floor1 = false;
			floor2 = true;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = false;
		}else if(_centeredItem == BGS[2]){
			floor1 = false;
			floor2 = false;
			floor3 = true;
			floor4 = false;
			floor5 = false;
			floor6 = false;
		}else if(_centeredItem == BGS[3]){
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = true;
			floor5 = false;
			floor6 = false;
		}else if(_centeredItem == BGS[4]){
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = true;
			floor6 = false;
		}else if(_centeredItem == BGS[5]){
			floor1 = false;
			floor2 = false;
			floor3 = false;
			floor4 = false;
			floor5 = false;
			floor6 = true;
		}
    }
}
