using UnityEngine;

/// <summary>
/// Found by the GameManager at start. A city's first upgrade by a new player raises
/// newGamePopupNoValueComment beside CountDownTimer's newGamePopupNoValue while the new-game popup
/// is open, and finishing the popup (newGamePopupNextClick on its last page) lowers both again.
/// The cities' comment countdowns themselves hold on newGamePopupBool.
/// </summary>
public class CountDownTimerComment : MonoBehaviour
{
    public bool newGamePopupNoValueComment = false;
}
