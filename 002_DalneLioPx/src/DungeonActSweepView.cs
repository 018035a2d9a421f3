/*
 * Lets the player choose how many times to sweep a level and shows what it costs. Init stores the
 * limits and the sweep item, starts at one sweep and plays the background animation. OnAddSweepNum
 * changes the count by a step, clamps it and refreshes the labels. Confirming plays the out
 * animations, destroys the view, then passes the level id and count to the callback.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
[AddComponentMenu("DalneLio/Px/ DungeonActSweepView ")]
public class DungeonActSweepView : MonoBehaviour
{
    public Text SweepNumText, SweepValueText, ConsumableItemText, InfoText, PopcornText;
    public EasyAnimationBase BackAnimation, ForeAnimation;

    private GeneralActData _actData;
    private int _actId;
    private UnityAction<int, int> _onSweepAct;
    /// <summary>
    /// _maxSweepNum is the total shown in the counter, _maxLegalSweepNum the ceiling for the chosen
    /// count, and _popcornPerSweep the cost of one sweep.
    /// </summary>
    private int _maxSweepNum, _maxLegalSweepNum, _sweepNum, _popcornPerSweep;
    private DalneLio.Px.Item.MiscModel _sweepItem;

    public void Awake()
    {
        GetComponent<Canvas>().worldCamera = Camera.main;
    }

    public void Init(int times, int costPopcorn, GeneralActData actData, UnityAction<int, int> callBack)
    {
        _onSweepAct = callBack;
        _maxSweepNum = times;
        _maxLegalSweepNum = actData.MaxPlayAbleTimes;
        _popcornPerSweep = costPopcorn;
        _actData = actData;
        _actId = actData.Id;
        // Takes bag item 11 as the sweep consumable; the cast yields null if that item is not a
        // MiscModel, and the next line reads its name.
        _sweepItem = SingletonBase<DalneLio.Px.Item.BagModel>.Instance.GetItem(11, ItemType.Misc) as DalneLio.Px.Item.MiscModel;
        InfoText.text = I2.Loc.ScriptLocalization.Get("View-Common/SweepInfo") + _sweepItem.Name;
        // Shows remaining over total, e.g. times 10 with actData.Times 3 gives 7/10.
        SweepNumText.text = string.Format("{0}/{1}", _maxSweepNum - _actData.Times, _maxSweepNum);
        _sweepNum = 1;
        // With no sweep items the count starts at 0, but UpdateLabels raises it back to 1 through
        // CheckSweepNum.
        if (_sweepNum > _sweepItem.Amount)
        {
            _sweepNum = _sweepItem.Amount;
        }
        UpdateLabels();
        BackAnimation.Play(true);
    }

    private void UpdateLabels()
    {
        CheckSweepNum();
        SweepValueText.text = _sweepNum.ToString();
        // Shows owned items over the chosen count, e.g. 5/2, and the popcorn cost as per-sweep
        // cost times count, e.g. 30 × 2 = 60.
        ConsumableItemText.text = _sweepItem.Amount + "/" + _sweepNum;
        PopcornText.text = string.Empty + (_popcornPerSweep * _sweepNum);
    }

    public void OnAddSweepNum(int value)
    {
        _sweepNum += value;
        UpdateLabels();
    }
    //检查次数列表
    private void CheckSweepNum()
    {
        // The lower bound is applied first, so if _maxLegalSweepNum is below 1 the count ends at
        // that maximum, e.g. 0.
        if (_sweepNum <1 )
        {
            _sweepNum = 1;
        }

        if (_sweepNum > _maxLegalSweepNum)
        {
            _sweepNum = _maxLegalSweepNum;
        }
    }
    //关闭扫荡界面
    public void OnClickPlay()
    {
        BackAnimation.Play(false);
        // The callback runs after Destroy is requested; Destroy takes effect at the end of the
        // frame, so the stored id and count are still readable here.
        ForeAnimation.PlayNotEvent(false, null, () =>
        {
            Destroy(this.gameObject);
            _onSweepAct(_actId, _sweepNum);
        });
    }

    public void ShutView()
    {
        BackAnimation.Play(false);
        ForeAnimation.PlayNotEvent(false, null, () =>
        {
            Destroy(this.gameObject);
        });
    }
}
}
