/*
 * Turns on best-fit sizing for this object's UI Text at startup, unless the current language is
 * either Chinese variant or best fit is already on.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;

namespace DalneLio.Px
{
	public class TextSetBestFit : MonoBehaviour 
	{
		private void Awake()
		{
			Text selfText = GetComponent<Text>();
			if(LocalizationManager.CurrentLanguage != "Chinese (Simplified)" &&
				!selfText.resizeTextForBestFit && LocalizationManager.CurrentLanguage != "Chinese (Traditional)")
			{
				selfText.resizeTextForBestFit = true;

				// The current font size becomes the ceiling, so best fit only shrinks text, down
				// to the minimum of 5.
				selfText.resizeTextMaxSize = selfText.fontSize;

				selfText.horizontalOverflow = HorizontalWrapMode.Wrap;
				selfText.verticalOverflow = VerticalWrapMode.Truncate;

				selfText.resizeTextMinSize = 5;
			}
		}
	}
}
