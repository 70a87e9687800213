// Stand-in for the NGUI plugin's widgets: a label that shows text and a sprite that shows
// how full it is, as components. Nothing is drawn here.
using UnityEngine;

public class UILabel : MonoBehaviour
{
    public string text = "";
}

public class UISprite : MonoBehaviour
{
    float fill = 1;

    // As NGUI does, the fill stays between 0 and 1.
    public float fillAmount
    {
        get => fill;
        set => fill = Mathf.Clamp01(value);
    }
}
