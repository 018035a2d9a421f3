/*
 * Shows a running hit count and an accumulated damage total during a knock-out. Each UpdateHints
 * call adds to the count, writes it into a hidden template text, and clones that template into a
 * floating copy that moves and grows. UpdateTotalDamage adds the absolute damage and pulses the
 * total. SetState(false) clears both counters, fades the group out and hides the nodes.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    public class KnockOutEffects : MonoBehaviour
    {
        [SerializeField]
        GameObject timesHintsNode;
        [SerializeField]
        Text timesHintsText;
        [SerializeField]
        Text timesHintsBGText;

        [SerializeField]
        GameObject totalDamageNode;
        [SerializeField]
        Text totalDamageText;

        [SerializeField]
        CanvasGroup canvasGroup;

        [SerializeField]
        Transform timesHintstartPos;

        [SerializeField]
        Transform timesHintendPos;

        int totalDamage;
        int totalHints;

        /// <summary>
        /// The most recent floating clone, so the next update can schedule its removal.
        /// </summary>
        GameObject newTextObj;

        void Awake()
        {
            timesHintsText.text = 1.ToString();
            totalDamageText.text = 0.ToString();

            // The template stays inactive. Only clones of it are ever shown.
            timesHintsText.gameObject.SetActive(false);
            timesHintsNode.SetActive(false);
            totalDamageNode.SetActive(false);
        }

        public void SetState(bool state)
        {
            if (state == false)
            {
                totalHints = 0;
                totalDamage = 0;
                // Alpha is set back to 1 after the fade, so the next SetState(true) is visible.
                canvasGroup.DOFade(0, 0.3f).OnComplete(() =>
                {
                    canvasGroup.alpha = 1;
                    timesHintsNode.SetActive(false);
                    totalDamageNode.SetActive(false);
                });
            }
            gameObject.SetActive(state);
        }

        public void UpdateHints(int hints)
        {
            totalHints += hints;
            timesHintsNode.SetActive(true);
            timesHintsText.text = totalHints.ToString();

            // On the first call newTextObj is null and nothing is scheduled. Otherwise the old
            // clone is destroyed 0.5 s later, after its own tweens have ended.
            DestroyObj(newTextObj);
            // The clone copies the template's text, which was just set to the new total.
            newTextObj = Instantiate(timesHintsText.gameObject) as GameObject;
            Animation(newTextObj);

        }

        void Animation(GameObject newText)
        {
            // worldPositionStays false keeps the clone's local values under the template's parent.
            newText.transform.SetParent(timesHintsText.transform.parent, false);

            newText.transform.localPosition = timesHintstartPos.localPosition;
            newText.transform.localScale = new Vector3(1.05f, 1.05f);
            newText.SetActive(true);


            //缓动打击数动画
            newText.transform.DOLocalMove(timesHintendPos.localPosition, 0.5f);
            // A 0.2 s delay plus 0.3 s ends at 0.5 s, the same time as the move.
            newText.transform.DOScale(new Vector3(2.2f, 2.2f), 0.3f).SetDelay(0.2f);

        }

        void DestroyObj(GameObject obj)
        {
            if (obj)
                DOVirtual.DelayedCall(0.5f, () =>
                {
                    DOTween.Kill(obj);
                    Destroy(obj);
                });
        }

        /// <summary>
        /// Resets only the counter. The shown text keeps its old value until the next UpdateHints.
        /// </summary>
        public void PrepareTotalHints()
        {
            totalHints = 0;
        }


        public void UpdateTotalDamage(int damage)
        {
            // Absolute value, so signed inputs all add up. For example, -30 then 20 gives 50.
            totalDamage += Mathf.Abs(damage);
            totalDamageNode.SetActive(true);
            totalDamageText.text = totalDamage.ToString();
            // Stops the previous pulse, so rapid hits each restart from scale 1.8.
            DOTween.Kill(totalDamageText.transform);

            totalDamageText.transform.localScale = Vector3.one * 1.8f;
            totalDamageText.transform.DOScale(new Vector3(2.0f, 2.0f), 0.5f).OnComplete(() =>
            {
                totalDamageText.transform.localScale = Vector3.one * 2;
            });
        }


        public void PrepareTotalDamage()
        {
            totalDamage = 0;
        }

        public void DisableTotalDamage()
        {
            totalDamageNode.SetActive(false);
        }
    }
}
