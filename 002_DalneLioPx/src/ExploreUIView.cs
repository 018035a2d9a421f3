/*
 * Drives the exploration HUD: a step counter that cross-fades between two texts, an HP slider and
 * number that tween to new values, buff and box slots, a key status, and monster slot animations.
 * The Init methods set the maximum and current values, and InitStepValue also records the text
 * scales. The matching Set methods subtract from those values and rely on the scales, so each Init
 * has to run first. Tweeners are kept in fields so that a new change can stop the previous
 * animation before starting its own.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    public class ExploreUIView : MonoBehaviour
    {
        //步数
        private const float StepTextAnimTime = 0.22f;
        [SerializeField]
        private Text _stepText;
        [SerializeField]
        private Text _infiniteStepText;
        //血条
        [SerializeField]
        private Text _hpText;

        [SerializeField]
        private GameObject[] _boxSlots;
        //buff
        private Text[] _buffTexts;
        private Selectable[] _buffStates;

        [SerializeField]
        private GameObject[] _buffFXs;
        private const float BuffDetailShowTime = 2.0f;

        [SerializeField]
        private SkeletonAnimation[] _monsterSlot;

        [SerializeField]
        private GameObject _keySlot;
        [SerializeField]
        private GameObject _keyUngetImgGo;
        [SerializeField]
        private Text _keyCollectText;

        [SerializeField] private Image _hpProgress;

        [SerializeField] private Slider _hpSlider;
        [SerializeField] private Image _hpMaskImg;
        [SerializeField] private RectTransform _hpFrontTr;
        [SerializeField] private RectTransform _hpBgTr;
        /// <summary>
        /// This is an extra slider range added on top of HP. A slider value of h + delta shows h
        /// HP.
        /// </summary>
        private int _hpBarMaskDelta;

        /// <summary>
        /// _frontNewText and _bgOldText swap roles after each step animation. The front one
        /// receives the next value.
        /// </summary>
        [SerializeField]
        private Text _frontNewText;
        [SerializeField]
        private Text _bgOldText;
        private Vector3 _frontTextMaxScale;
        private Vector3 _bgTextNormalScale;

        [SerializeField]
        public GameObject LoseObj;

        [Header("Buff详情显示窗口")]
        [SerializeField]
        private RectTransform _curBuffDetailPanelRt;
        [SerializeField]
        private CanvasGroup _curBuffDetailCg;
        [SerializeField]
        private Image _curBuffProfile;
        [SerializeField]
        private Text _curBuffDescribe;
        [SerializeField]
        private GameObject _curBuffDtailFx;

        private Tweener _hpProgressTweener;
        private Tweener _hpTextTweener;

        private Tweener _stepTextTweener;
        private Tweener _stepTextFrontFadeTweener;
        private Tweener _stepTextBgFadeTweener;

        private int _hpMax;
        private int _hpCurrent;
        /// <summary>
        /// This is the number currently displayed. It lags behind _hpCurrent while the text tween
        /// runs.
        /// </summary>
        private int _hpShowCurrent;
        private float _hpProgressInitWidth;

        private int _stepMax;
        private int _stepCurrent;
        private int _stepShowCurrent;

        public void InitStepValue(int stepMax)
        {
            _stepMax = stepMax;
            _stepCurrent = _stepMax;
            _stepShowCurrent = _stepCurrent;
            // The front text's starting scale becomes the "max" scale it shrinks from, and the
            // back text's scale becomes its resting size.
            _frontTextMaxScale = _frontNewText.rectTransform.localScale;
            _bgTextNormalScale = _bgOldText.rectTransform.localScale;
            // The first value goes into the back text, which is the one already visible.
            SetStepText(_stepCurrent, false);

            StartCoroutine(PlayMonsterSlotsIdelAni());
        }

        private IEnumerator PlayMonsterSlotsIdelAni()
        {
            for (int i = 0; i < _monsterSlot.Length; i++)
            {
                // Each slot waits 0.2s before starting its looping idle animation, so slot i
                // starts at 0.2 × (i + 1) seconds.
                yield return new WaitForSeconds(0.2f);
                _monsterSlot[i].state.ClearTracks();
                _monsterSlot[i].state.SetAnimation(0, "guai", true);
            }
        }

        public void ShowSummary(bool win)
        {
            Debug.Log( "------------------------事件播放完后  的战斗结束--------");
           
        }

        public void SetStepValue( int damageValue)
        {
            _stepCurrent -= damageValue;
            if (_stepCurrent < 0)
            {
                _stepCurrent = 0;
            }

            // Earlier tweens are completed before they are killed, so the previous OnComplete
            // still swaps the two texts. Otherwise the new value would go into the wrong text.
            if (_stepTextTweener != null && _stepTextTweener.IsActive())
            {
                _stepTextTweener.Complete();
                _stepTextTweener.Kill();
            }
            if (_stepTextFrontFadeTweener != null && _stepTextFrontFadeTweener.IsActive())
            {
                _stepTextFrontFadeTweener.Complete();
                _stepTextFrontFadeTweener.Kill();
            }
            if (_stepTextBgFadeTweener != null && _stepTextBgFadeTweener.IsActive())
            {
                _stepTextBgFadeTweener.Complete();
                _stepTextBgFadeTweener.Kill();
            }

            SetStepText(_stepCurrent);

            _stepTextFrontFadeTweener = _frontNewText.DOFade(1, StepTextAnimTime);
            _stepTextBgFadeTweener = _bgOldText.DOFade(0, StepTextAnimTime);
            // The scale tween lasts one frame longer than the fades, so the swap runs after both
            // fades have ended.
            _stepTextTweener = _frontNewText.rectTransform.DOScale(_bgTextNormalScale, StepTextAnimTime + Time.deltaTime)
                .OnComplete(() =>
            {
                // The text that just appeared becomes the back text for the next change. The
                // faded-out text becomes the front text, reset to the max scale and at alpha 0.
                // For example, going from 10 to 7 steps writes 7 to the front text, which shrinks
                // in while 10 fades out.
                Text lastText = _frontNewText;
                _frontNewText = _bgOldText;
                _bgOldText = lastText;
                _frontNewText.rectTransform.localScale = _frontTextMaxScale;
            });
        }

        private void SetStepText(int value, bool isNew = true)
        {
            // Values are capped at 99 and split into tens and ones, so 57 gives "5" and "7" and
            // 120 gives "9" and "9". SetStepValue never passes a negative value.
            value = value >= 99 ? 99 : value;
            var curText = isNew ? _frontNewText : _bgOldText;
            string top, bottom;
            int temp1 = (int)(value/10);
            top = temp1.ToString("0");
            bottom = (value%10).ToString("0");
            curText.text = string.Format(Const.ExploreStepTextFormatStr, top, bottom);
        }

        /// <summary>
        /// The error flag turns any call to this method into a compile error.
        /// </summary>
        [System.Obsolete("Old version set step text function", true)]
        private void SetStepText_Old(int value)
        {
            if (value > 99)
            {
                _infiniteStepText.gameObject.SetActive(true);
                _stepText.gameObject.SetActive(false);
            }
            else
            {
                _infiniteStepText.gameObject.SetActive(false);
                _stepText.gameObject.SetActive(true);
                _stepText.text = value.ToString();
            }
        }

        public Transform GetChestSlotPos(int slot)
        {
            // An index outside _boxSlots throws IndexOutOfRangeException.
            return _boxSlots[slot].transform;
        }

        public void InitAboutKey()
        {
            _keyUngetImgGo.SetActive(true);
            _keyCollectText.text = TxtConst.Instance.ExploreCollectKeyStr;
        }
        public Transform GetKeySlotPos()
        {
            return _keySlot.transform;
        }

        public void OnGetKeyUIChange()
        {
            _keyUngetImgGo.SetActive(false);
            _keyCollectText.text = TxtConst.Instance.ExploreGoToExitStr;
        }

        public void InitHpProgress(int hpMax)
        {
            _hpMax = hpMax;
            _hpCurrent = _hpMax;
            _hpShowCurrent = _hpCurrent;
            // The slider range grows in proportion to the width gap between the front and back
            // bars. For example, front 200, back 180 and hpMax 100 give (20/200) × 100 × 1.3 = 13,
            // so the slider runs up to 113. The cast truncates.
            _hpBarMaskDelta = (int)((_hpFrontTr.rect.width - _hpBgTr.rect.width) / _hpFrontTr.rect.width * _hpMax * 1.3f);
            _hpSlider.maxValue = hpMax + _hpBarMaskDelta;
            _hpSlider.value = _hpSlider.maxValue;
            _hpText.text = _hpCurrent + "/" + _hpMax;
        }

        public void SetHpProgress(int damageHp)
        {
            _hpCurrent -= damageHp;
            if (_hpCurrent < 0)
            {
                _hpCurrent = 0;
            }
            // Both tweens are killed without completing, so the new ones start from the values
            // shown right now.
            if (_hpProgressTweener != null && _hpProgressTweener.IsActive())
            {
                _hpProgressTweener.Kill();
                _hpTextTweener.Kill();
            }
            // The displayed number counts down in integer steps over 0.8s, in step with the
            // slider.
            _hpTextTweener = DOTween.To(() => _hpShowCurrent, x =>
            {
                _hpShowCurrent = x;
                _hpText.text = _hpShowCurrent + "/" + _hpMax;
            }, _hpCurrent, 0.8f);
            _hpProgressTweener = DOTween.To(() => _hpSlider.value, x =>
            {
                _hpSlider.value = x;
            }, _hpCurrent + _hpBarMaskDelta, 0.8f).OnComplete(
                () =>
                {
                    // At 0 HP the slider would otherwise stop at the mask offset, so it is forced
                    // to 0 and the mask image is hidden.
                    if (_hpCurrent <= 0)
                    {
                        _hpSlider.value = _hpCurrent;
                        _hpMaskImg.enabled = false;
                    }
                }
            );
        }

        public void InitBuffValue()
        {
            // There is one buff entry per box slot. A box with no Selectable child gives null here
            // and throws on the next line.
            int buffSlotCount = _boxSlots.Length;
            _buffTexts = new Text[buffSlotCount];
            _buffStates = new Selectable[buffSlotCount];

            for (int i = 0; i < buffSlotCount; i++)
            {
                var box = _boxSlots[i];

                var state = box.GetComponentInChildren<Selectable>();
                _buffStates[i] = state;
                state.interactable = false;

                var text = box.GetComponentInChildren<Text>();
                _buffTexts[i] = text;
            }
        }

        private void DisplayGetBuffFx(int buffIndex)
        {
            // Turning an effect off before turning it on makes an already-active one go through
            // disable and enable again, instead of staying where it is in mid-play.
            if (_curBuffDtailFx.activeSelf)
            {
                _curBuffDtailFx.SetActive(false);
            }
            _curBuffDtailFx.SetActive(true);


            var buffFx = _buffFXs[buffIndex];
            if (buffFx.activeSelf)
            {
                buffFx.SetActive(false);
            }
            buffFx.SetActive(true);
            
        }

        private IEnumerator BuffDetailFadeOut(int buffIndex, System.Action onFinished)
        {
            // The panel stays for 2s, fades for 0.25s and then collapses to zero scale, so
            // onFinished runs about 2.25s after the start.
            yield return new WaitForSeconds(BuffDetailShowTime);
            _curBuffDetailCg.DOFade(0, 0.25f);
            yield return new WaitForSeconds(0.25f);
            _curBuffDetailPanelRt.localScale = Vector3.zero;
            onFinished.SafeInvoke();
        }

        public void ShowEnemySlot(int slot)
        {
            // Track 0 is replaced, which stops the looping idle animation and plays "died" once.
            _monsterSlot[slot].state.SetAnimation(0, "died", false);
        }
    }
}
