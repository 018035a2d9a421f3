/*
 * Fills one attribute row of an artifact panel: a name, a current/max value pair, a signed pending
 * change and a fill bar. Init draws everything from an ArtifactAttributeData in one pass. It can
 * also play a short burst effect on gains, and ShowUpFx can be called on its own to replay that
 * effect.
 */
using System;
using UnityEngine;
using UnityEngine.UI;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ArtifactUnlockItem ")]
    public class ArtifactAttributeItem : MonoBehaviour
    {
        [SerializeField]
        Text _nameText;

        [SerializeField]
        Text _valueText;

        [SerializeField]
        Text _resultText;

        [SerializeField]
        Image _processBarValueImage;

        public void Init(ArtifactAttributeData artifactAttributeData, bool isShowFx = true)
        {
            // The pending-change label is visible only when the data reports a waiting value,
            // though its text and colour are set either way.
            _resultText.gameObject.SetActive(artifactAttributeData.HasWaitValue);

            _nameText.text = artifactAttributeData.Name;
            var isPercent = EnumConverter.IsPercentWithPropertyType(artifactAttributeData.ValueType);
            if (isPercent)
            {
                // Percent types hold fractions, so a current value of 0.1234 and a max of 0.5
                // render as "12.34%/50.00%".
                _valueText.text = string.Format("{0:F2}%", artifactAttributeData.CurrentValue * 100) + "/" +
                    string.Format("{0:F2}%", artifactAttributeData.MaxValue * 100);
            }
            else
            {
                // The casts truncate toward zero, so 12.9 of 20.0 shows as "12/20".
                _valueText.text = (int)artifactAttributeData.CurrentValue +
                    "/" + (int)artifactAttributeData.MaxValue;
            }

            // Any change within 0.00001 of zero counts as none and shows a white placeholder.
            if (Mathf.Abs((float)artifactAttributeData.WaitValue) < 0.00001f)
            {
                _resultText.color = Color.white;
                _resultText.text = "----";
            }
            else if (artifactAttributeData.WaitValue > 0)
            {
                _resultText.color = Color.green;
                if (isPercent)
                    _resultText.text = "+" + string.Format("{0:F2}%", artifactAttributeData.WaitValue * 100);
                else
                    _resultText.text = "+" + (int)artifactAttributeData.WaitValue;

                if (isShowFx)
                    ShowUpFx();
            }
            else
            {
                // Negative values bring their own minus sign, so no prefix is added, and the
                // effect plays only for gains.
                _resultText.color = Color.red;
                if (isPercent)
                    _resultText.text = string.Format("{0:F2}%", artifactAttributeData.WaitValue * 100);
                else
                    _resultText.text = string.Empty + (int)artifactAttributeData.WaitValue;
            }
            // For example, 30 of 120 fills a quarter of the bar.
            _processBarValueImage.fillAmount = (float)artifactAttributeData.CurrentValue / (float)artifactAttributeData.MaxValue;
        }

        public void ShowUpFx()
        {
            GenerialFX(_resultText.transform, "Equip_up", 0.8f);
        }

        /// <summary>
        /// Loads the prefab by name from Resources and places it as a sibling of the target at the
        /// target's local position. The spawned copy is destroyed after the given number of
        /// seconds.
        /// </summary>
        void GenerialFX(Transform position, string fxName, float time)
        {
            var effectData = Resources.Load<GameObject>(fxName);
            var effect = GameObject.Instantiate(effectData);
            effect.transform.SetParent(position.parent, false);
            effect.transform.localPosition = position.localPosition;
            Destroy(effect, time);
        }
    }
}
