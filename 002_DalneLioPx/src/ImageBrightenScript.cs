/*
 * Adjusts a UI graphic's colour once in Start by brightness in [-1, 1], leaving alpha untouched.
 */
using UnityEngine;
using UnityEngine.UI;

public class ImageBrightenScript : MonoBehaviour
{// Change the brightness of a graphic.

    [Range(-1, 1)]
    public float brightness = 0;
    private MaskableGraphic texture;

    void Start()
    {
        texture = GetComponent<MaskableGraphic>();
        Brighten(brightness);
    }

    void Brighten(float brightness)
    {
        texture.color = new Vector4(BrightenChannel(texture.color.r, brightness), BrightenChannel(texture.color.g, brightness), BrightenChannel(texture.color.b, brightness), texture.color.a);
    }

    /// <summary>
    /// Negative values scale toward black (-0.5 turns 0.8 into 0.4); positive values multiply by
    /// 1/(1-b) (0.5 turns 0.4 into 0.8).
    /// </summary>
    private float BrightenChannel(float c, float brightness)
    {
        if (brightness < 0)
            return c + c * brightness;
        return c + c * (1 / (1 - brightness) - 1);
    }
}
