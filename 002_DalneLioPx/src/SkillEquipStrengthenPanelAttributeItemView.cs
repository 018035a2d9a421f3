/*
 * Displays one attribute row of the strengthen panel. InitView sets the static state: a
 * non-negative value is shown as a bonus, and a negative value marks a locked row whose absolute
 * value is the unlock level. UpdateView then animates a change. The first update of a locked row
 * also removes the lock and plays an unlock effect. _isUnLock is shared between the two calls to
 * decide whether that effect is due.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;

namespace DalneLio.Px
{
/// <summary>
/// 强化界面
/// </summary>
public class SkillEquipStrengthenPanelAttributeItemView : MonoBehaviour {
    public Text _LeftAttributeText;
    public Text _RightValueText;
    public GameObject LeftLockObj;
    private Tween attributeTweener;
    private bool _isUnLock;

    public void InitView(string attibuteName, double newValue, bool isPercent,bool isFullLevel) {
        _LeftAttributeText.text = attibuteName;
        // Negative newValue encodes a locked attribute. For example, -15 shows the unlock-level
        // tip filled with 15 and greys the name.
        if (newValue >= 0) {
            // A zero value counts as unlocked only at full level.
            _isUnLock = newValue > 0 || isFullLevel;
            _LeftAttributeText.supportRichText = false;
            _LeftAttributeText.text = attibuteName;
            if (isPercent) {
                // Percent values are stored as fractions, so 0.125 shows "+12.50%". Flat values
                // are floored, so 12.7 shows "+12".
                _RightValueText.text = string.Format("+{0:F2}%", newValue * 100);
            }
            else {
                _RightValueText.text = string.Format("+{0}", Mathf.FloorToInt((float)newValue));
            }
        }
        else {
            _isUnLock = false;
            _LeftAttributeText.supportRichText = true;
            _LeftAttributeText.text = DataConvertUtility.SetGrayColor(attibuteName);
            _RightValueText.text = string.Format(TxtConst.Instance.SkilEquipUnlockLevelTips, Mathf.Abs((int)newValue));
        }
        // The lock icon is hidden at full level or for a positive value. Otherwise it is shown,
        // since newValue is then zero or negative.
        if (isFullLevel || newValue > 0) {
            LeftLockObj.SetActive(false);
        }
        else {
            LeftLockObj.SetActive(newValue <= 0);
        }
    }

    public void UpdateView(string attibuteName, double changeValue, double newValue, bool isPercent, bool isFullLevel) {
        _LeftAttributeText.text = attibuteName;
        // At full level only the lock is hidden. The value text is left as it was, with no
        // animation.
        if (isFullLevel) {
            LeftLockObj.SetActive(false);
        }
        else {
            // The first update after a locked InitView hides the lock, marks the row unlocked, and
            // spawns a two-second effect at the lock's position.
            if(_isUnLock == false) {// 解锁表现
                LeftLockObj.SetActive(false);
                _isUnLock = true;
                GenerialFX(LeftLockObj.transform, "SkillEquip/guang", 2f);
            }
            if (isPercent) {
                // Percent values are scaled by 100 before tweening, matching the two-decimal
                // percent format.
                SetAttribute((float)(newValue * 100), (float)(changeValue * 100), isPercent, 0.8f);
            }
            else {
                SetAttribute((float)newValue, (float)changeValue, isPercent, 0.8f);
            }
        }
    }
    /// <summary>
    /// 生成特效
    /// </summary>
    /// <param name="position"></param>
    /// <param name="fxName"></param>
    /// <param name="time"></param>
    private void GenerialFX(Transform position,string fxName,float time) {
        // The effect is loaded from Resources by path and placed under the target's parent at the
        // target's local position. It is destroyed after the given number of seconds.
        var fx = Resources.Load<GameObject>(fxName);
        var fxObj = Instantiate(fx);
        fxObj.transform.SetParent(position.parent,false);
        fxObj.transform.localPosition = position.localPosition;
        Destroy(fxObj,time);
    }

    public void SetNum(string numStr) {
        _RightValueText.text = numStr;
    }

    private void SetAttribute(float endValue,float changeValue,bool isPercent, float time) {
        // The text first shows the old value as plain text. For example, endValue 50 with
        // changeValue 10 shows "40".
        SetNum((endValue - changeValue).ToString());
        // Any running tween is killed so two tweens never write the same text.
        if(attributeTweener != null) {
            attributeTweener.Kill();
        }
        // The value counts from old to new over the given time in green, and ends as the final
        // value in white.
        attributeTweener = DOTween.To(x => {
            if (isPercent) {
                _RightValueText.text = DataConvertUtility.SetGreenColor(string.Format("+{0:F2}%", x));
            }
            else {
                _RightValueText.text = DataConvertUtility.SetGreenColor(string.Format("+{0}", Mathf.FloorToInt((float)x)));
            }
        }, endValue - changeValue, endValue, time).OnComplete(() =>{
            if (isPercent) {
                _RightValueText.text = DataConvertUtility.SetWhiteColor(string.Format("+{0:F2}%", endValue));
            }
            else {
                _RightValueText.text = DataConvertUtility.SetWhiteColor(string.Format("+{0}", Mathf.FloorToInt((float)endValue)));
            }
        });
    }
}
}
