/*
 * Fills placeholders in the sibling Text component. The text as first seen becomes a format
 * string, and string.Format inserts the Replaces values at Start or whenever ResetFormat is called
 * with new values.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [RequireComponent(typeof(Text))]
    [AddComponentMenu("DalneLio/Px/ CarnivalBtnTextAdditonal ")]
    public class TextReplaceAdditonal : MonoBehaviour 
    {
        public string[] Replaces;

        private string _orginString;

        void Start() 
        {
            ResetFormat(Replaces);
        }

        public void ResetFormat(params string[] rep)
        {
            Replaces = rep;
            var replaceValues = Array.ConvertAll(rep, (data) => (object) data);
            Text _Text = gameObject.GetComponent<Text>();
            try
            {
                // The template is captured only once, so later calls format the original text
                // again; "{0}/{1}" with "3","5" gives "3/5", and a later call with "4","5" gives
                // "4/5".
                if (_orginString == null)
                {
                    _orginString = _Text.text;
                }
                _Text.text = string.Format(_orginString, replaceValues);
            }
            catch (Exception e)
            {
                Debug.LogError(e);
                _Text.text = _Text.text;
            }
        }
    }
}
