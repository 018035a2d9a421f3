/*
 * Shows one time-limited activity. Init reads the reward list, title, description and countdown
 * from ActivitySimpleProgressRewardModel, keyed by the type id cast to NewActivitys. It starts a
 * countdown that writes the remaining time into the date text, then rebuilds one item view per
 * reward under the grid. Only one countdown coroutine is kept, in countdownTime. It runs on
 * CoroutineUtil rather than on this component, so it is stopped before a new one starts and again
 * in OnDestroy. Claiming a reward calls OnGetReward, which rebuilds the list and refreshes the
 * activity dots. RefreshDataByTypeId simply re-runs Init.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

// 活动界面中，活动类别中存在【时间限制】的活动模板

namespace DalneLio.Px
{
    public class ActivityCommonNormalWithDateView : BaseActivityView
    {
        [SerializeField] GridLayoutGroup _listRoot;
        [SerializeField] GameObject _commonNormalItemPrefab;

        [SerializeField] Text _titleText;
        [SerializeField] Text _infoText;
        [SerializeField] Text _timeDateText;

        private List<NumberRewardData> _activityDatas;

        private int _type;
        private int _id;
        IEnumerator countdownTime;

        private float _initScrollRectSizeY = 0f;

        public void Init(int typeId)
        {
            _type = typeId;

            // Dictionary indexing throws KeyNotFoundException if the model has no entry for this
            // type, so the type must already be loaded in RewardDic and TimeDataDic.
            _activityDatas = SingletonBase<ActivitySimpleProgressRewardModel>.Instance.RewardDic[(NewActivitys)_type].Rewards;

            _titleText.text = SingletonBase<ActivitySimpleProgressRewardModel>.Instance.GetActivityTitle((NewActivitys)_type);
            _infoText.text = SingletonBase<ActivitySimpleProgressRewardModel>.Instance.GetActivityInfo((NewActivitys)_type);

            // The text stays empty when the countdown is zero or negative, because no countdown is
            // started to fill it.
            _timeDateText.text = "";
            int countDownTime = SingletonBase<ActivitySimpleProgressRewardModel>.Instance.TimeDataDic[(NewActivitys)_type].
                                                                                 Countdown;
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
            // Only a positive countdown starts the timer; zero or below just logs an error and
            // leaves the date text blank.
            if (countDownTime > 0)
            {
                CountDownTime(countDownTime,TxtConst.Instance.ActivityCountdownLabel);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
            InitActivitys();
        }
         void CountDownTime(float remainTime, string tips)
        {
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
            // The first callback runs when the countdown ends and refreshes DailyTaskView if one
            // exists; the second receives each formatted tick and shows it.
            countdownTime = TimeUtility.CountdownChinese2(remainTime, tips,  ()=>
            {
                if (DailyTaskView.Instance)
                    DailyTaskView.Instance.UpdateView();
                
               
            }, (string times)=>
            {
                _timeDateText.text = times;
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }
        void OnDestroy()
        {
            if (countdownTime != null)
            {
                CoroutineUtil.Instance.StopCoroutine(countdownTime);
            }
        }
        private void InitActivitys()
        {
            float sizeY = 0;
            // Indexing by position works because Unity's Destroy is deferred to the end of the
            // frame, so childCount does not shrink during the loop.
            for (int i = 0; i < _listRoot.transform.childCount; i++)
            {
                Destroy(_listRoot.transform.GetChild(i).gameObject);
            }
            for (int i = 0; i < _activityDatas.Count; i++)
            {
                ActivityCommonNewDataItemView view =
                    Utils.AddChild(_listRoot.gameObject, _commonNormalItemPrefab).GetComponent<ActivityCommonNewDataItemView>();

                view.Init(_activityDatas[i], OnGetReward,i,_type);

                // After the loop sizeY equals cellSize.y * (count + 1), e.g. 3 rewards with
                // 100-unit cells give 400, with spacing ignored; with no rewards it stays 0.
                sizeY = (_listRoot.cellSize.y )*(i+2);

                _listRoot.CalculateLayoutInputVertical();
            }

            var scrollRect = _listRoot.GetComponent<RectTransform>();
            // A height of 0 means not yet recorded, so the designer height is captured on the
            // first call and restored before each rebuild.
            if (_initScrollRectSizeY == 0)
            {
                _initScrollRectSizeY = scrollRect.sizeDelta.y;
            }
            scrollRect.sizeDelta = new Vector2(scrollRect.sizeDelta.x, _initScrollRectSizeY);
            if (sizeY > scrollRect.sizeDelta.y)
            {
                scrollRect.sizeDelta = new Vector2(scrollRect.sizeDelta.x, sizeY);
                scrollRect.localPosition = new Vector3(scrollRect.localPosition.x, -20000);
            }

            //Content 布局设置
            var rect= _listRoot.GetComponent<RectTransform>();
            // rect and scrollRect are the same RectTransform, so this height replaces the one set
            // above: (cell + spacing) * count, e.g. (100 + 10) * 3 = 330.
            rect.sizeDelta = new Vector2(scrollRect.sizeDelta.x, (_listRoot.cellSize.y+
                _listRoot.spacing.y
                )*(_activityDatas.Count));
            
        }

        /// <summary>
        /// Passed to every item view as its reward-claimed callback.
        /// </summary>
        private void OnGetReward()
        {
            InitActivitys();
            ActivityView.Instance.RefreshDots();
        }

        public override void RefreshDataByTypeId(int typeId)
        {
            Init(typeId);
        }
    }
}
