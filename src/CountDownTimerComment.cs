using UnityEngine;

/// <summary>
/// Hold switch for the cities' comment countdowns, found by the GameManager at start. A city's
/// first upgrade by a new player raises newGamePopupNoValueComment beside CountDownTimer's
/// newGamePopupNoValue while the new-game popup is open; finishing the popup lowers it again.
/// </summary>
public class CountDownTimerComment : MonoBehaviour
{
    public bool newGamePopupNoValueComment = false;
}
