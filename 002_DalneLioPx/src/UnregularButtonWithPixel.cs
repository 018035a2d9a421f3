/*
 * Sets eventAlphaThreshold on this object's and its children's Images, so clicks on pixels with
 * alpha below alphaValue pass through.
 */
using UnityEngine;
using UnityEngine.UI;

[RequireComponent(typeof(Image))]
[AddComponentMenu("SGD/UnregularButtonWithPixel ")]
public class UnregularButtonWithPixel : MonoBehaviour {


    public float alphaValue = 0.1f;
    public void Start()
    {
        Image[] images = gameObject.GetComponentsInChildren<Image>();
        foreach (Image image in images){
            image.eventAlphaThreshold = alphaValue;
        }
    }
}
