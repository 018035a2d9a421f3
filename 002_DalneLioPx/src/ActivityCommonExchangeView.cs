/*
 * Panel for an exchange-type activity. Init takes an activity type id, fetches that type's
 * exchange model and template text, starts the template's countdown, and builds one
 * ActivityCommonExchangeItemView row per exchange entry. When a row's reward window closes,
 * OnGetReward rebuilds every row and asks ActivityView to refresh its red dots.
 * RefreshDataByTypeId reruns Init, so the panel can be reloaded for the same or another type.
 */
using System.Collections.Generic;
using UnityEngine;
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine.UI;
using System.Linq;
using DalneLio.Px.Home;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.Guild;


namespace DalneLio.Px
{
    public class ActivityCommonExchangeView : BaseActivityView
    {
        [SerializeField]
        private GridLayoutGroup _listRoot;

        [SerializeField]
        private GameObject _commonExchangeItemPrefab;

        [SerializeField]
        private Text _titleText;

        [SerializeField]
        private Text _infoText;

        [SerializeField]
        private Text _timeDateText;

        private ActivityExchangeModel _activityDatas;
        private int _type;
        private int _id;
        private float _initScrollRectSizeY;
        /// <summary>
        /// Handle of the countdown coroutine on CoroutineUtil, kept so a reload or OnDestroy can
        /// stop it.
        /// </summary>
        private IEnumerator countdownTime;


        public void Init(int typeId)
        {
            _type = typeId;
            // The dictionary indexer throws if no exchange model is registered for this type id.
            _activityDatas = SingletonBase<ActivityModel>.Instance.ExchangeModelDic[_type];

            ActivityTypeInfoTemplate typeTemplate = SingletonBase<TemplateCenter>.Instance.GetActivityTypeInfoByTypeId(_type);
            _titleText.text = typeTemplate.Name;
            // Only the first text entry is shown, so TextInfos must not be empty.
            _infoText.text = typeTemplate.TextInfos[0];

            _timeDateText.text = string.Empty;

            // Stops the countdown from an earlier Init so a reload does not leave two coroutines
            // writing the same label.
            if (null != countdownTime) CoroutineUtil.Instance.StopCoroutine(countdownTime);
            if (typeTemplate.CountDown > 0)
            {
                CountDownTime(typeTemplate.CountDown, TxtConst.Instance.ActivityCountdownLabel);
            }
            else
            {
                Debug.LogError("倒计时已经为 <0 了，不处理会造成死循环");
            }
            InitActivitys();
        }


        public void InitActivitys()
        {
            float height = 0;
            int count;
            // Destroy is deferred to the end of the frame, so childCount stays fixed during this
            // loop and every old row is reached by index.
            for (count = 0; count < _listRoot.transform.childCount; count++)
            {
                Destroy(_listRoot.transform.GetChild(count).gameObject);
            }

            for (int i = 0; i < _activityDatas.Datas.Count; i++)
            {
                ActivityCommonExchangeItemView item = Utils.AddChild(_listRoot.gameObject, _commonExchangeItemPrefab).GetComponent<ActivityCommonExchangeItemView>();
                item.Init(_activityDatas, _activityDatas.Datas[i], OnGetReward);
                height = _listRoot.cellSize.y * (i + 2);
                _listRoot.CalculateLayoutInputVertical();
            }

            RectTransform rect = _listRoot.GetComponent<RectTransform>();

            RectTransform rectTransform = _listRoot.GetComponent<RectTransform>();
            // Sets the height to one cell plus spacing per entry and keeps the width; for example,
            // cell 120 and spacing 10 with 5 entries give 650.
            rectTransform.sizeDelta = new Vector2(rect.sizeDelta.x, (_listRoot.cellSize.y + _listRoot.spacing.y) * _activityDatas.Datas.Count);
        }

        private void CountDownTime(float remainTime, string tips)
        {
            if (null != countdownTime) CoroutineUtil.Instance.StopCoroutine(countdownTime);
            // One callback refreshes DailyTaskView when it exists; the other writes the string it
            // receives into _timeDateText.
            countdownTime = TimeUtility.CountdownChinese2(remainTime, tips, () =>
            {
                if (DailyTaskView.Instance)
                    DailyTaskView.Instance.UpdateView();
            },
            (string times) =>
            {
                _timeDateText.text = times;
            });
            CoroutineUtil.Instance.StartCoroutine(countdownTime);
        }

        void OnDestroy()
        {
            // The coroutine runs on CoroutineUtil, so it must be stopped here or it outlives this
            // panel.
            if (null != countdownTime) CoroutineUtil.Instance.StopCoroutine(countdownTime);
        }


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
