/*
 * Shows the acts of one dungeon and lets the player pick, challenge or sweep them. OnOpen takes a
 * DungeonOpenParam, resolves the dungeon and act ids, builds button data from the dungeon model
 * and hands it to ButtonList. Choosing an act refreshes the mission and reward panels. PlayAct
 * waits for the out-animation before asking the model to open and enter the battle. SweepAct
 * checks the play count and stars before spawning a sweep dialog. Closing only works after the
 * open animation has finished, and it then runs the callback stored from the open parameter.
 */
using System;
using System.Linq;
using DalneLio.Px.Item;
using I2.Loc;
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonActView ")]
    public class DungeonActView : NodeView
    {
        public ActButtonList ButtonList;
        public EasyAnimationBase Animation;
        public EasyPageSlip PageSlip;
        public DungeonActMission MissionView;
        public DungeonActReward RewardView;

        private DungeonModel _model;

        /// <summary>
        /// key= actid, value= DungeonBattleTemplate
        /// </summary>
        private System.Collections.Generic.Dictionary<int, DungeonBattleTemplate> _actTemplateDic;

        /// <summary>
        /// key= actid, value= DungeonActData
        /// </summary>
        private System.Collections.Generic.Dictionary<int, DungeonActData> _actDataDic;

        /// <summary>
        /// These are static, so the chosen dungeon and act survive between openings. -1 means not
        /// chosen yet and is resolved in LoadView.
        /// </summary>
        public static int CurrentActId = -1;
        public static int CurrentDungeonId = -1;

        private bool _isCanClose = false;
        /// <summary>
        /// This is static and set from DungeonOpenParam.Action; OnClose calls it after the
        /// out-animation.
        /// </summary>
        private static UnityAction _callbackToMainView;

        private void LoadView(UnityAction onOpenedAction)
        {
            if (CurrentDungeonId == -1)
            {
                // The default is the first model's ID. That same value is then used as an index
                // into Models.
                CurrentDungeonId = SingletonBase<DungeonManagerModel>.Instance.Models[0].ID;
            }
            if (CurrentActId == -1)
            {
                // TakeWhile stops at the first locked act, so the id ends as the last act of the
                // leading unlocked run. Example: flags T, T, F, T select the second act. If the
                // first act is locked, the id stays -1.
                foreach (
                    var act in
                        SingletonBase<DungeonManagerModel>.Instance.Models[CurrentDungeonId].Acts.TakeWhile(
                            t => t.Unlock))
                {
                    CurrentActId = act.Id;
                }
            }
            Init(onOpenedAction);
        }

        private void LoadView(DungeonOpenParam param, UnityAction callback)
        {
            // The act id from the param overrides any remembered one; DungeonMainView passes -1,
            // which makes LoadView pick a default.
            _callbackToMainView = param.Action;
            CurrentActId = param.ActId;
            CurrentDungeonId = param.DungeonId;
            LoadView(callback);
        }

        public void Init(UnityAction onOpenedAction)
        {
            transform.SetParent(Singleton<GeneralView>.Instance.transform);

            Animation.Play(true);
            // The listener runs once. It allows OnClose, reports the view as opened and removes
            // itself, so a close request during the in-animation is ignored.
            Animation.OnInComplete.AddListener(() =>
            {
                _isCanClose = true;
                onOpenedAction();
                Animation.OnInComplete.RemoveAllListeners();
            });

            _model = SingletonBase<DungeonManagerModel>.Instance.Models[CurrentDungeonId];
            _actTemplateDic = new System.Collections.Generic.Dictionary<int, DungeonBattleTemplate>();
            // This references the model's own dictionary, so mission and reward panels read the
            // model's current counts.
            _actDataDic = _model.ActDic;
            var buttonDatas = new ActButtonList.ButtonData[_model.Acts.Length];
            for (int i = 0; i < buttonDatas.Length; i++)
            {
                buttonDatas[i].Id = _model.Acts[i].Id;
                buttonDatas[i].Unlock = _model.Acts[i].Unlock;
                var b = _model.Acts[i].Template;
                // j is a per-iteration copy for the sprite callback, because the for variable i is
                // shared across iterations.
                var j = i;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                    Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                    SingletonBase<TemplateCenter>.Instance.GetCharacterTemplateByID(b.BossId).Portrait,
                    (s) => { buttonDatas[j].Sprite = s; });
                buttonDatas[i].StarStatrs = _model.Acts[i].Star;
                // Dictionary.Add throws if two acts share an id.
                _actTemplateDic.Add(_model.Acts[i].Id, b);
            }

            // If CurrentActId matches a button, that button selects itself during this call, which
            // fills the mission and reward panels.
            ButtonList.Init(CurrentActId, buttonDatas, OnSelectedAct);
        }

        DungeonActMission.MissionData GetMissionData(int id)
        {
            // This gives the remaining plays: for example, 5 allowed and 2 used show "3/5".
            var num = _actTemplateDic[id].Times - _actDataDic[id].Times;
            var allNum = _actTemplateDic[id].Times;
            var info = _actTemplateDic[id].Info;
            var numString = string.Format("{0}/{1}", num, allNum);
            var combatRating = _actTemplateDic[id].CombatRating.ToString();

            var preview = SingletonBase<DungeonManagerModel>.Instance.GetActRewardPreviewDatas(id);
            return new DungeonActMission.MissionData(preview, info, numString, combatRating);
        }

        DungeonActReward.RewardData GetRewardData(int id)
        {
            // There is one entry per star flag of the act. Only indexes 0–2 get a condition
            // caption; any further star gets an empty string.
            var starsData = new DungeonActReward.RewardData.StarsData[_actDataDic[id].Star.Length];
            for (var i = 0; i < starsData.Length; i++)
            {
                starsData[i].IsGot = _actDataDic[id].Star[i];
                var caption = string.Empty;
                switch (i)
                {
                    case 0:
                        caption = TxtConst.Instance.BattleStar1Condition;
                        break;
                    case 1:
                        caption = TxtConst.Instance.BattleStar2Condition;
                        break;
                    case 2:
                        caption = TxtConst.Instance.BattleStar3Condition;
                        break;
                    default:
                        break;
                }
                starsData[i].Caption = caption;
            }

            return new DungeonActReward.RewardData()
            {
                ActName = _actTemplateDic[id].Name,
                IsPassed = _actDataDic[id].Passed,
                IsGotReward = _actDataDic[id].GotReward,
                Stars = starsData
            };
        }

        public void OnGetReward()
        {
            // The reward panel is rebuilt in the result callback whether or not the claim
            // succeeded.
            _model.GetDungeonReward(CurrentActId, (isOk, msg) =>
            {
                Debug.Log(ScriptLocalization.Get("View-Dungeon/ReceiveAward"), isOk, msg);
                RewardView.SetDisplayRewardView(GetRewardData(CurrentActId));
            });
        }

        void OnSelectedAct(int actId)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Storing the id here is what makes PlayAct, SweepAct and OnGetReward work on the
            // chosen act.
            CurrentActId = actId;
            MissionView.SetDisplayActData(GetMissionData(CurrentActId));
            RewardView.SetDisplayRewardView(GetRewardData(CurrentActId));
        }

        public void SwitchSceneToMainView()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// 开始挑战
        /// </summary>
        public void PlayAct()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // Old listeners are cleared so repeated clicks do not stack battle requests. The
            // battle is requested only after the view has animated out.
            Animation.OnOutComplete.RemoveAllListeners();
            Animation.OnOutComplete.AddListener(() =>
            {
                // The battle data passed to EnterDungeon is built here from the act template and
                // the player's corps, not taken from theaterData.
                _model.OpenDungeonSelect(_actTemplateDic[CurrentActId],
                    delegate(bool success, BattleDataGeneral theaterData, string errorMessage)
                    {
                        if (success)
                        {
                            var template = _actTemplateDic[CurrentActId];
                            _model.EnterDungeon(new BattleDataGeneral(CurrentActId
                                , template.SceneStyle
                                , SingletonBase<PlayerModel>.Instance.PlayerCorps
                                , BattleTypes.Dungeon
                                , SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[template.BossId].Name
                                , template.BossId
                                , false),
                                (Singleton<GeneralView>.Instance.HandleBattleEvents));
                            WinSummaryView.BackType = WinSummaryView.BackToType.Dungeon;
                        }
                        else
                        {
                            Debug.Log(errorMessage);
                        }
                    });
            });

            Animation.Play(false);
        }

        /// <summary>
        /// 扫荡关卡
        /// </summary>
        public void SweepAct()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // _actDataDic Times counts plays used and the template holds the limit. Example: 5 of
            // 5 used blocks the sweep.
            if (_actDataDic[CurrentActId].Times >= _actTemplateDic[CurrentActId].Times)
            {
                TipsUtility.WarningTips(ScriptLocalization.Get("View-Dungeon/TimesLimit"));
                return;
            }

            // A sweep needs a star sum of at least 3.
            if (_actDataDic[CurrentActId].GetStarSum() < 3)
            {
                TipsUtility.WarningTips(ScriptLocalization.Get("View-Dungeon/StarLimit"));
                return;
            }

            var obj = PoolController.Spawn("DungeonActSweepCanvas");
            var sweep = obj.GetComponent<DungeonActSweepView>();
            sweep.transform.SetParent(transform.parent);
            // The dialog reports the act id and count to sweep; the model's result goes to
            // EndSweepAct.
            sweep.Init(_actTemplateDic[CurrentActId].Times, 0, _actDataDic[CurrentActId], (id, num) =>
            {
                _model.SweepDungeon(_actTemplateDic[id], num, EndSweepAct);
            });
        }

        void EndSweepAct(bool isOk, RewardCommonData data, string msg)
        {
            if (isOk)
            {
                // The mission panel is refreshed first so its remaining-play count reflects the
                // sweep, then the rewards are shown.
                MissionView.SetDisplayActData(GetMissionData(CurrentActId));
                GeneralView.OpenRewardWindow(ScriptLocalization.Get("View-Dungeon/SweepCompleted"), data.ItemModels
                    ,
                    data.PlayerGoldExpGrowthData);
            }
            else
            {
                msg = string.Format("扫荡关卡：{0}失败 错误信息:{1}", _actTemplateDic[CurrentActId].Name, msg);

                Debug.Log(msg);
            }
        }

        public void Awake()
        {
            // The canvas renders with the main camera.
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            // The param must be a DungeonOpenParam. Another type throws InvalidCastException, and
            // null fails when LoadView reads param.Action.
            LoadView((DungeonOpenParam)param, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            // Before the open animation completes, OnClose returns without ever calling callback.
            if (_isCanClose)
            {
                Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
                Animation.OnOutComplete.RemoveAllListeners();
                Animation.Play(false);
                _isCanClose = false;
                Animation.OnOutComplete.AddListener(() =>
                {
                    Animation.OnOutComplete.RemoveAllListeners();
                    callback();
                    // The stored main-view callback runs after the node's own callback; it must
                    // have been set by an earlier open.
                    _callbackToMainView();
                });
            }
        }
    }
}
