/*
 * Shows a rank-up result from oldQuality to newQuality. Both rank names and their colors come from
 * HollywoodQualityTemplates, indexed directly by quality. Golden figures above the new rank are
 * grayed, and an effect is attached to the new rank's figure. A coroutine then adds one reward
 * icon per fixed-update step.
 */
using DalneLio.Px.Item;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 当英雄升阶后弹出信息提示界面
    /// </summary>
	public class HollywoodUpRankResultWindow : MonoBehaviour
	{
		[SerializeField] private Text _oldRankText;
		[SerializeField] private Text _newRankText;
		[SerializeField] private Button closeButton;
		public GameObject[] _goldenManObjs;
		public GameObject _newGoldenManFxPrefab;
		public Transform _rewardParent;
		private object _data;

		private void Awake()
		{
			closeButton.onClick.AddListener(OnCloseButtonClick);
		}

        public void InitView(int oldQuality, int newQuality)
        {
            Color color;
            var qualitys = SingletonBase<TemplateCenter>.Instance.HollywoodQualityTemplates;
            // Both quality values must be valid indexes into the template list and into
            // _goldenManObjs.
            ColorUtility.TryParseHtmlString(qualitys[oldQuality].Color,out color);
            _oldRankText.color = color;
            _oldRankText.text = qualitys[oldQuality].Name;
            ColorUtility.TryParseHtmlString(qualitys[newQuality].Color, out color);
            _newRankText.color = color;
            _newRankText.text = qualitys[newQuality].Name;

            for (int i = 0, length = _goldenManObjs.Length; i < length; i++)
            {
                // Only figures with an index greater than newQuality are grayed; with newQuality
                // 2, figures 0 to 2 keep their normal color.
                if (i <= newQuality)
                {
                    continue;
                }
                _goldenManObjs[i].SetChildUIToGrayColor();
            }
            _goldenManObjs[newQuality].AddChild(_newGoldenManFxPrefab);

            StartCoroutine(ShowReward(oldQuality, newQuality));
        }

        private IEnumerator ShowReward(int oldQuality, int newQuality)
        {
            var rewards = new List<ItemModel>();
            // Collects rewards for every rank gained, from highest down: going from 1 to 3 adds
            // rank 3's rewards, then rank 2's.
            for (int i = newQuality; i > oldQuality; i--)
            {
                var temp = SingletonBase<HollywoodModel>.Instance.QueryHollywoodQualityUpReward(i);
                for (int j = 0, length = temp.Count; j < length; j++)
                {
                    rewards.Add(temp[j]);
                }
            }
            for (int i = 0, length = rewards.Count; i < length; i++)
            {
                ItemIcon.CreateIcon(rewards[i], _rewardParent);
                // Waiting one fixed step between icons makes the rewards appear one after another.
                yield return new WaitForFixedUpdate();
            }
        }

		private void OnCloseButtonClick()
		{
			Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
			Destroy(gameObject);
		}
	}
}
