using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Writes the index given to ScrollCellIndex into the text label as "Cell n", and does nothing when
/// no label is assigned.
/// </summary>
public class ScrollIndexCallbackTest : MonoBehaviour
{

    public Text text;

    void ScrollCellIndex(int idx)
    {
        string msg = "Cell " + idx;
        if (text != null)
        {
            text.text = msg;
        }
    }
}
