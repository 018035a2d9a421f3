/*
 * Drives one hero's head icon in the combat HUD: HP and rage sliders, a class-type icon, three
 * status-effect counters and the ultimate (knockout) button. InitView binds a CharacterModel and a
 * slot index. AddBuff and RemoveBuff keep per-effect counts in nums, and UpdateStatus rebuilds the
 * whole visual state from those counts plus the model's Hp and Rage. A click, allowed only in PVE
 * with auto battle off, records the slot as CombatView.CurrentKnockoutIndex and subscribes
 * TrySendKnockout to CombatEventCount.BeforeEventDone. TrySendKnockout then sends the knockout or
 * cancels it, and unsubscribes in both cases. isEneble blocks repeat subscriptions until
 * UpdateRage sees rage below 100 again.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;
using DalneLio;
using com.zenvovex.px.protocol.protobuf;
using uTools;

namespace DalneLio.Px
{
    public class CombatPlayerHeadItemView : MonoBehaviour
    {
        public CombatHeroHeadItemView _HeadItemView;
        public CanvasGroup _CanvasGroup;
        public Button _MyButton;
        public Slider _HpSlider;
        public Slider _RageSlider;
        public GameObject _RageActiveObj;
        public GameObject _RageActiveObj2;
        public uTweenScale _RageActiveTweenScale;
        public Image _TypeImage;

        /// <summary>
        /// Slot of this head in CombatView's _HeadItemViews list; it is also the hero index passed
        /// to SendKnockOut and to the global rage messages.
        /// </summary>
        private int _index;

        /// <summary>
        /// 0：StunState
        /// 1：DiscordState
        /// 2：CeaseState
        /// </summary>
        [Header("顺序：眩晕，麻痹，沉默")]
        public GameObject[] BuffFxObjs = new GameObject[3];

        /// <summary>
        /// 0：StunState
        /// 1：DiscordState
        /// 2：CeaseState
        /// </summary>
        List<int> nums = new List<int>();

        /// <summary>
        /// Source of Hp, MaxHp and Rage for every status check; InitView must set it before
        /// UpdateStatus, UpdateRage or UpdateHP can run.
        /// </summary>
        CharacterModel model;

        bool _isClickRageButton;
        Tween _rageTween;
        Tween _hpTween;

        /// <summary>
        /// Seeds three zero counters in the same order as BuffFxObjs, so GetIndex results index
        /// both. It hides every effect and shows empty rage and full HP until InitView supplies
        /// real values.
        /// </summary>
        void Awake()
        {
            nums.Add(0);
            nums.Add(0);
            nums.Add(0);


            for (int i = 0; i < BuffFxObjs.Length; i++)
            {
                BuffFxObjs[i].SetActive(false);
            }

            _RageSlider.value = 0;
            _HpSlider.value = 1;
        }

        /// <summary>
        /// Any Buffs value other than the three mapped ones gives -1. AddBuff and RemoveBuff check
        /// for that, but IsHaveBuffState does not, so it is only called with the three mapped
        /// values.
        /// </summary>
        int GetIndex(Buffs debuffType)
        {
            switch (debuffType)
            {
                case Buffs.FAINT:
                    return 0;
                case Buffs.DISCORD:
                    return 1;
                case Buffs.SILENT:
                    return 2;
                default:
                    return -1;
            }
        }

        bool IsHaveBuffState(Buffs debuffType)
        {
            return nums[GetIndex(debuffType)] > 0;
        }

        public void InitView(CharacterModel characterModel, int index)
        {
            model = characterModel;
            this._index = index;

            HeroModel tempHeroModel = SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(model.Id);
            _HeadItemView.InitView(tempHeroModel);

            _MyButton.onClick.AddListener(MyButton_Click);

            BattleHeroStatusData tempHeroStatus = model.Status;

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>
                (Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], tempHeroModel.HeroTemplate.TypeTemplate.Icon, (s) =>
                {
                    _TypeImage.sprite = s;
                });

            // Rage is on a 0-100 scale: Rage 40 gives 0.4, and 100 or more fills the bar. The
            // float cast keeps the division from truncating to 0. HP is a fraction: 350 of 1000
            // gives 0.35.
            _RageSlider.value = (float)tempHeroStatus.Rage / 100;
            _HpSlider.value = (float)tempHeroStatus.Hp / tempHeroStatus.MaxHp;

            // Applies death, effect and rage-ready visuals for the values just set.
            UpdateStatus();
        }

        /// <summary>
        /// Shared slider tween duration, also used by RoleController for its HP bar.
        /// </summary>
        public static float AnimationTime = 0.5f;

        void MyButton_Click()
        {
            if (!SingletonBase<BattleModel>.Instance.IsPve)
            {
                return;
            }

            Debug.Log(" 点击了 释放必杀 Button ");
            // Only the first click while isEneble is set marks this slot as chosen and waits for
            // the next BeforeEventDone. Clearing isEneble stops later clicks from adding the
            // listener a second time.
            if (isEneble && !Singleton<CombatView>.Instance.IsAuto)
            {
                Debug.LogError("添加了事件监听");
                isEneble = false;

                Singleton<CombatView>.Instance.CurrentKnockoutIndex = _index;

                CombatEventCount.BeforeEventDone.AddListener(TrySendKnockout);
            }

            // This runs on every PVE click, even when the branch above was skipped. This head
            // hides its rage-ready effects. Every other head reruns UpdateStatus, which now dims
            // it and disables its button because CurrentKnockoutIndex points elsewhere.
            List<CombatPlayerHeadItemView> heads = Singleton<CombatView>.Instance.uiViewComponent._HeadItemViews;
            for (int i = 0; i < heads.Count; i++)
            {
                if (i == _index)
                {
                    SetDeActive();
                }
                else
                {
                    heads[i].UpdateStatus();
                }
            }
        }

        /// <summary>
        /// Runs on the next BeforeEventDone after a click; the event count argument is ignored. If
        /// CombatView refuses, the selection is cleared and the button is re-armed. Otherwise
        /// pending view events are cleared and the knockout is sent with the current round and
        /// event counters.
        /// </summary>
        void TrySendKnockout(int eventCountNotUse)
        {
            Debug.LogError("移除了事件监听");
            if (!Singleton<CombatView>.Instance.CanSendKnockout(_index))
            {
                isEneble = true;

                Singleton<CombatView>.Instance.CurrentKnockoutIndex = -1;

                CombatEventCount.BeforeEventDone.RemoveListener(TrySendKnockout);
                return;
            }

            DalneLio.ViewEventSystem.ViewEventManager.Instance().ClearWaitingList();
            SingletonBase<CombatModel>.Instance.SendKnockOut(_index, CombatRoundCount.currentCombatRoundCount, CombatEventCount.currentCombatEventCount);
            UpdateStatus();

            CombatEventCount.BeforeEventDone.RemoveListener(TrySendKnockout);

        }

        public void AddBuff(Buffs debuffType)
        {
            int index = GetIndex(debuffType);
            if (index < 0)
            {
                return;
            }

            // Turning the effect off and on again re-enables it even when it was already showing,
            // so a stacked application triggers it again.
            BuffFxObjs[index].SetActive(false);
            BuffFxObjs[index].SetActive(true);
            // Counts let the same effect overlap: two FAINTs give 2, and one RemoveBuff leaves the
            // effect shown.
            nums[index]++;
            UpdateStatus();

            Debug.Log("Head添加了BUff" + debuffType + "剩余数量：" + nums[index]);
        }

        public void RemoveBuff(Buffs debuffType)
        {
            int index = GetIndex(debuffType);
            if (index < 0)
            {
                return;
            }

            // The effect is hidden only when the count reaches zero. Clamping to 0 means an extra
            // removal (count 0 -> -1 -> 0) cannot demand an extra AddBuff later.
            if (--nums[index] <= 0)
            {
                BuffFxObjs[index].SetActive(false);
                nums[index] = 0;
                UpdateStatus();
            }

            Debug.Log("Head移除了BUff" + debuffType + "剩余数量：" + nums[index]);
        }

        /// <summary>
        /// Clears every counter and effect regardless of how many applications were stacked.
        /// </summary>
        public void RemoveAllBuff()
        {
            for (int i = 0; i < BuffFxObjs.Length; i++)
            {
                nums[i] = 0;
                BuffFxObjs[i].SetActive(false);
            }

            UpdateStatus();
        }

        /// <summary>
        /// Hides only the rage-ready effects; the button and alpha are left for UpdateStatus.
        /// </summary>
        void SetDeActive()
        {
            _RageActiveObj.SetActive(false);
            _RageActiveObj2.SetActive(false);
            _RageActiveTweenScale.enabled = false;
        }

        /// <summary>
        /// Resets to the neutral look with the button disabled, then applies one branch in priority
        /// order: death, status effects, rage-ready. For example, a stunned hero at 100 rage shows
        /// grey and keeps its button disabled.
        /// </summary>
        public void UpdateStatus()
        {
            _CanvasGroup.alpha = 1;
            _HpSlider.gameObject.SetActive(true);
            _RageSlider.gameObject.SetActive(true);
            _RageActiveObj.SetActive(false);
            _RageActiveObj2.SetActive(false);
            _RageActiveTweenScale.enabled = false;
            _MyButton.enabled = false;

            _HeadItemView.gameObject.SetChildUIToNormalColor();
            _RageSlider.gameObject.SetChildUIToNormalColor();

            bool stunState = IsHaveBuffState(Buffs.FAINT);
            bool discordState = IsHaveBuffState(Buffs.DISCORD);
            bool ceaseState = IsHaveBuffState(Buffs.SILENT);

            // Death also zeroes the counters, so effects removed after death only clamp at 0.
            if (IsDie())
            {
                _CanvasGroup.alpha = 0.5f;
                _HpSlider.gameObject.SetActive(false);
                _RageSlider.gameObject.SetActive(false);

                for (int i = 0; i < BuffFxObjs.Length; i++)
                {
                    nums[i] = 0;
                    BuffFxObjs[i].SetActive(false);
                }
            }
            else if (stunState || discordState || ceaseState)
            {
                // Stun or discord greys the portrait; silence greys only the rage bar.
                if (stunState || discordState)
                {
                    _HeadItemView.gameObject.SetChildUIToGrayColor();
                }

                if (ceaseState)
                {
                    _RageSlider.gameObject.SetChildUIToGrayColor();
                }

            }
            else if (IsActivityKnockout() && isEneble)
            {
                Debug.Log("怒气处于激活  ");
                _RageActiveObj.SetActive(true);
                _RageActiveObj2.SetActive(true);
                _RageActiveTweenScale.enabled = true;

                int tempCurrentIndex = Singleton<CombatView>.Instance.CurrentKnockoutIndex;

                // The button stays enabled when nothing is chosen or this hero is the current
                // choice.
                if (tempCurrentIndex < 0 || (tempCurrentIndex >= 0 && tempCurrentIndex == _index))
                {
                    _MyButton.enabled = true;
                }
                else
                {
                    // Another hero is the current choice, so this one stays dimmed and unclickable
                    // until CurrentKnockoutIndex returns to -1.
                    _MyButton.enabled = false;
                    _CanvasGroup.alpha = 0.5f;
                }
            }

        }

        /// <summary>
        /// True if any of the three tracked effects has a positive count.
        /// </summary>
        public bool IsHaveBuff()
        {
            bool stunState = IsHaveBuffState(Buffs.FAINT);
            bool discordState = IsHaveBuffState(Buffs.DISCORD);
            bool ceaseState = IsHaveBuffState(Buffs.SILENT);

            return stunState || discordState || ceaseState;
        }

        /// <summary>
        /// The 100 threshold matches the /100 slider scale, so a ready ultimate coincides with a
        /// full bar.
        /// </summary>
        bool IsActivityKnockout()
        {
            BattleHeroStatusData tempHeroStatus = model.Status;
            return tempHeroStatus.Rage >= 100;
        }

        bool IsDie()
        {
            BattleHeroStatusData tempHeroStatus = model.Status;
            return tempHeroStatus.Hp <= 0;
        }

        /// <summary>
        /// Cleared by a click. It is set again when TrySendKnockout is refused, or when UpdateRage
        /// finds rage under 100.
        /// </summary>
        bool isEneble = true;

        public void UpdateRage()
        {
            BattleHeroStatusData tempHeroStatus = model.Status;
            // The tween starts from the value currently shown, so an interrupted tween continues
            // from where the bar is.
            float oldValue = _RageSlider.value;
            int newIntValue = tempHeroStatus.Rage;
            float newValue = (float)tempHeroStatus.Rage / 100;

            DOTween.To((temp) =>
            {
                _RageSlider.value = temp;
            }, oldValue, newValue, AnimationTime).OnComplete(() =>
            {
                if (!Singleton<CombatView>.Instance.CombatWillOver)
                {
                    // CombatRageUp fires only for a rise (0.3 -> 0.5 fires, 0.5 -> 0.2 does not).
                    // Both messages are suppressed once the combat is ending, but the status
                    // refresh and the completion message always run.
                    if (newValue-oldValue > 0)
                    {
						SingletonBase<GlobalMessage>.Instance.CombatRageUp.Invoke(_index);
                    }

                    if (IsActivityKnockout())
                    {
                        SingletonBase<GlobalMessage>.Instance.CombatRageMax.Invoke(_index);
                    }
                    
                }

                Debug.Log("更新了怒气： " + tempHeroStatus.Rage);
                UpdateStatus();
                SingletonBase<GlobalMessage>.Instance.CombatRageUpdateAnimaComplate.Invoke(_index, newIntValue);
            });

            // Runs right away, not when the tween ends. Once the model's rage is under 100, for
            // example after a knockout is spent, isEneble is re-armed for the next full bar.
            if (!isEneble)
            {
                if (!IsActivityKnockout())
                {
                    isEneble = true;
                }
            }
        }

        /// <summary>
        /// Animates the HP bar. Only a death triggers UpdateStatus when the tween ends, so other HP
        /// changes leave the status visuals as they are.
        /// </summary>
        public void UpdateHP()
        {
            BattleHeroStatusData tempHeroStatus = model.Status;

            float oldValue = _HpSlider.value;
            float newValue = (float)tempHeroStatus.Hp / tempHeroStatus.MaxHp;

            DOTween.To((temp) =>
            {
                _HpSlider.value = temp;
            }, oldValue, newValue, AnimationTime).OnComplete(() =>
            {
                if (IsDie())
                {
                    UpdateStatus();
                }
            });
        }


    }
}
