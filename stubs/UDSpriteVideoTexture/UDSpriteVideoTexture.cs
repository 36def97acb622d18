// Stand-in for a third-party behaviour that plays a sprite-sheet video on a background: it only
// holds its enabled switch, since nothing is drawn here.
using UnityEngine;

public class UDSpriteVideoTexture : MonoBehaviour { }
