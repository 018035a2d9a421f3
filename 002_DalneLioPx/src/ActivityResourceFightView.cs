/*
 * Drives the resource-fight activity main screen. InitView takes the shared model, runs the base
 * setup with the model's time data and help text, and asks the model to refresh. Only a successful
 * refresh builds the rows, one per store and one per frame, and starts the cooldown text if the
 * model reports time left. The ranking button opens a pooled ranking panel and hides this screen,
 * handing the screen over so the panel can show it again. Rows are destroyed both on close and on
 * destroy.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 资源战主界面 ActivityResourceFightView
    /// </summary>
    public class ActivityResourceFightView : ActivityBase {
        //排行榜按钮
        [SerializeField] private Button _rankingButton;
        //关闭按钮
        [SerializeField] private Button _closeButton;
        //资源战的Item的Prefab
        [SerializeField] private GameObject _itemPrefab;
        //资源战的Item父物体
        [SerializeField] private Transform _itemParent;
        //资源战的战斗日期
        [SerializeField] private Text _combatDateText;
        //资源战的战斗倒计时
        [SerializeField] private Text _coolDownText;
        //资源战的模型
        private ActivityResourceFightModel _resourceFightModel;

        [SerializeField]
        private RawImage _hotImage;
        //倒计时
        IEnumerator _countDownTween;

        private List<ActivityResourceFightItemView> _activityItemViews=new List<ActivityResourceFightItemView>(); 
        void Awake()
        {
            // Stays hidden until a successful refresh reports a positive countdown.
            _coolDownText.gameObject.SetActive(false);
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        void Start()
        {
            _rankingButton.onClick.AddListener(RankingButton_Click);
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Texture>(
                 Singleton<AssetBundleLoader>.Instance.BundleDic[Const.OtherUIBundleName], "activity_bg_resourcefight", s =>
                 {
                     _hotImage.texture = s;
                 });
        }
        /// <summary>
        /// 排行榜按钮按下
        /// </summary>
        private void RankingButton_Click()
        {
            // The panel is parented under GeneralView with its local values kept. This screen's
            // object is passed to the panel so the panel can reactivate it when it closes.
            Transform panel=PoolController.Spawn("ActivityScoreRankUICanvas");
            panel.SetParent(Singleton<GeneralView>.Instance.transform,false);
            var panelScript = panel.GetComponent<ActivityScoreRank>();
            if (panelScript!=null)
            {
                panelScript.InitView(gameObject,_resourceFightModel.RankingList,true);
            }
            gameObject.SetActive(false);
        }
        public override void OnClickClose()
        {
            ClearHandle();
            base.OnClickClose();
        }

        void OnDestroy()
        {
            ClearHandle();
            if (_countDownTween != null)
            {
                CoroutineUtil.Instance.StopCoroutine(_countDownTween);
            }
        }

        private void ClearHandle()
        {
            // Walks backwards, resetting and destroying each row at once, then empties the list,
            // so a second call finds nothing left to remove.
            for (int i = _activityItemViews.Count - 1; i >= 0; i--)
            {
                _activityItemViews[i].ShaderReset();
                DestroyImmediate(_activityItemViews[i].gameObject);
            }
            _activityItemViews.Clear();
        }
        private void PullData()
        {
            // On failure the tip is shown under the GameEventCenter transform and no rows are
            // built.
            _resourceFightModel.RefreshData(response =>
            {
                if (response.IsSuccess)
                {
                    PulledDataInit();
                }
                else
                {
                    TipsUtility.WarningTips(response.Msg, Singleton<GameEventCenter>.Instance.transform);
                }
            });
        }

        public override void InitView()
        {
            _resourceFightModel = SingletonBase<ActivityResourceFightModel>.Instance;
            base.InitView();
            base.InitViewData(_resourceFightModel.TimeData, SingletonBase<TemplateCenter>.Instance.GetHelpInfo(HelpInfoId.ResourceFight));
            PullData();
            // Set straight away from the model, before the refresh answer arrives.
            _combatDateText.text = _resourceFightModel.BattleTime;
        }
        /// <summary>
        /// 数据拉取好之后进行界面初始化
        /// </summary>
        private void PulledDataInit()
        {
            // Rows are only appended here, and ClearHandle is the only place that removes them.
            StartCoroutine(FreshItems());
            if (_resourceFightModel.CountDown > 0)
            {
                _coolDownText.gameObject.SetActive(true);
                // Stopping the old coroutine first keeps a single countdown writing to the text.
                // When the countdown ends, the text is hidden again.
                if (_countDownTween != null)
                {
                    StopCoroutine(_countDownTween);
                }
                _countDownTween = TimeUtility.Countdown(_resourceFightModel.CountDown, _coolDownText, TxtConst.Instance.CoolDownLabel,
                    () =>
                    {
                        _coolDownText.gameObject.SetActive(false);
                    }, null);
                StartCoroutine(_countDownTween);
            }
        }

        /// <summary>
        /// 界面数据刷新
        /// </summary>
        /// <returns></returns>
        private IEnumerator FreshItems()
        {
            var stores = _resourceFightModel.Stores;
            for (int i = 0; i < stores.Count;i++)
            {
                var activityResourceFightItemView = _itemParent.AddChild(_itemPrefab).GetComponent<ActivityResourceFightItemView>();
                activityResourceFightItemView.InitView(stores[i]);
                _activityItemViews.Add(activityResourceFightItemView);
                yield return null;
            }
        }
    }
}
