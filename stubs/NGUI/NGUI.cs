// Stand-in for the NGUI widgets the scripts use (global namespace, as NGUI has it): plain holders of
// the values the scripts set; nothing is drawn. A label's text is what the player's printout shows.
using System;
using System.Linq;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public Color color { get; set; } = Color.white;
    public int depth { get; set; }
    public float alpha { get; set; } = 1;
}

public class UILabel : UIWidget
{
    public string text { get; set; } = "";
    internal override string shownText => text;
}

public class UISprite : UIWidget
{
    public string spriteName { get; set; } = "";
}

public class UI2DSprite : UIWidget { }

public class UIPanel : MonoBehaviour
{
    public Vector2 clipOffset { get; set; }
}

public class UIInput : MonoBehaviour
{
    public string value { get; set; } = "";
}

public class UIDragScrollView : MonoBehaviour { }

/// <summary>
/// Centres a scroll view on one of its children; the centred child is handed to onCenter. A press on a
/// shown child, released after a sideways drag, centres the next shown child that way (NGUI's scroll
/// physics is not rebuilt).
/// </summary>
public class UICenterOnChild : MonoBehaviour
{
    public delegate void OnCenterCallback(GameObject centeredObject);
    public OnCenterCallback onCenter;
    public GameObject centeredObject { get; private set; }
    Transform pressed;
    float pressedX;

    void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            pressed = Input.pointed && Input.pointed.activeSelf && Input.pointed.transform.parent == transform ? Input.pointed.transform : null;
            pressedX = Input.mousePosition.x;
        }
        else if (Input.GetMouseButtonUp(0) && pressed != null)
        {
            var shown = transform.children.Where(c => c.gameObject.activeSelf).ToList();
            int at = shown.IndexOf(pressed), next = at + Math.Sign(pressedX - Input.mousePosition.x);
            if (at >= 0 && next != at && next >= 0 && next < shown.Count) CenterOn(shown[next]);
            pressed = null;
        }
    }

    public void CenterOn(Transform target)
    {
        centeredObject = target.gameObject;
        onCenter?.Invoke(centeredObject);
    }
}

public class UITweener : MonoBehaviour
{
    public float delay, duration = 1;
}

public class TweenAlpha : UITweener
{
    public float from = 1, to = 1;
}

public class UI2DSpriteAnimation : MonoBehaviour
{
    public void Play() { }
}
