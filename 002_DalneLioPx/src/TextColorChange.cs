/*
 * Makes a Text pulse between two colors. Start sets the step to one fiftieth of their difference.
 * Update adds or subtracts that step each frame and flips direction every 50 frames, so one cycle
 * from color1 to color2 and back takes 100 frames.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ TextColorChange ")]
    public class TextColorChange : MonoBehaviour
    {
        private Text text;
        public Color color1;    //颜色1
        public Color color2;    //颜色2

        private Color color;    //当前颜色;
        private Color delta;    //颜色差(渐变率)

        private int count;  //计时器
        private bool direction = false;   //false 是color1 -> color2 true 是color2 -> color1
        // Use this for initialization
        void Start()
        {
            text = gameObject.GetComponent<Text>();
            color = color1;
            // For example, a red channel going from 0 to 1 changes by 0.02 per frame.
            delta = (color2 - color1) / 50;
        }

        // Update is called once per frame
        void Update()
        {
            if (direction)
            {
                color -= delta;
            }
            else
            {
                color += delta;
            }
            count++;
            if (count == 50)
            {
                count = 0;
                direction = !direction;
            }
            // Without a Text component the color still cycles, but nothing is drawn.
            if (text != null)
            {
                text.color = color;
            }
        }
    }
}
