/*
 * Colours a button's stars from a list of flags: the i-th child gets the highlighted sprite when
 * its flag is true and the grey one otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px;

namespace DalneLio.Px
{
[AddComponentMenu("DalneLio/Px/ DungeonActButtonStar ")]
public class DungeonActButtonStar : MonoBehaviour
{

    //星星状态的资源Sprite引用，比例约为64X64
    public Sprite starGrey;

    public Sprite StarHighlight;

    /// <summary>
    /// The flag array needs at least as many entries as there are children, and each child needs an
    /// Image.
    /// </summary>
    public void InitActStar(bool[] starStateList)
    {
        int i = 0;
        foreach (Transform child in transform)
        {
            if (starStateList[i])
            {
                child.GetComponent<Image>().sprite = StarHighlight;
            }
            else
            {
                child.GetComponent<Image>().sprite = starGrey;
            }
            i++;
        }
    }
}
}
