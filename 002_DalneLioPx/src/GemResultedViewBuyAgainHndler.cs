/*
 * Handles the "draw again" action on the gem draw result screen. It repeats the previous draw with
 * the same currency and count, then rebuilds the again button's price, label and cost icon. Single
 * or multi comes from the size of the previous result list passed to the base constructor: exactly
 * one result means a single draw. The draw type is fixed at construction; only gold and diamond
 * draws send a request. AgainNetHandler sends the request through the GemManagerModel singleton,
 * CallBack refreshes the gem root view and restarts the result view's reward animation, and
 * AllDrawCardAnimaEndHandler prepares the button for the next press.
 */
using System.Collections.Generic;
using DalneLio;
using DalneLio.Px;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

/// <summary>
/// 抽取宝石结果页面 “再次抽取” 处理器
/// </summary>
public class GemResultedViewBuyAgainHndler : PhoneBoothResultedViewAgainHndlerBase
{
    /// <summary>
    /// Currency of the repeated draw, set once in the constructor.
    /// </summary>
    private com.garratia.trash.TODrawTypes _drawTypes;

    public GemResultedViewBuyAgainHndler(List<DrawResult> oldlist, DalneLio.Px.PhoneBoothView.PhoneBoothResultedView resultedView, com.garratia.trash.TODrawTypes drawTypes):base(oldlist,resultedView)
    {
        _drawTypes = drawTypes;
    }

    public override void AgainNetHandler()
    {
        // A previous draw with exactly one result repeats as a single draw. Any other count, zero
        // included, takes the multi-draw branch.
        if (_oldlist.Count == 1)
        {
            if (_drawTypes == com.garratia.trash.TODrawTypes.GOLD_DRAW)
            {
                // The first GemBuy argument is false for gold draws and true for diamond draws.
                // The second is the number of draws.
                SingletonBase<GemManagerModel>.Instance.GemBuy(false, 1, CallBack);
            }
            else if (_drawTypes == com.garratia.trash.TODrawTypes.DIAMOND_DRAW)
            {
                SingletonBase<GemManagerModel>.Instance.GemBuy(true, 1, CallBack);
            }
        }
        else
        {
            if (_drawTypes == com.garratia.trash.TODrawTypes.GOLD_DRAW)
            {
                // Gold multi draws take their count from GoldMultiTimes, while the diamond multi
                // draw below always requests 10.
                SingletonBase<GemManagerModel>.Instance.GemBuy(false, SingletonBase<GemManagerModel>.Instance.GoldMultiTimes, CallBack);
            }
            else if (_drawTypes == com.garratia.trash.TODrawTypes.DIAMOND_DRAW)
            {
                SingletonBase<GemManagerModel>.Instance.GemBuy(true, 10, CallBack);
            }
        }
    }

    /// <summary>
    /// On failure only a warning appears, parented to the global dialog panel's transform, and the
    /// result view is not restarted.
    /// </summary>
    private void CallBack(ResponseInfo ri, List<DrawResult> listReward)
    {
        if (ri.IsSuccess)
        {
            // Refreshes the root view first, then replays the reward animation with the new list
            // and clears the result view's tip.
            GemSynthesisRootView.Instance.UpdateView();

			_resultedView.StartGO (listReward); // 开始获取奖励展示动画
			_resultedView.SetTipStr(null);
        }
        else
        {
            TipsUtility.WarningTips(ri.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
        }
    }

    /// <summary>
    /// Runs once every card animation has ended. The button is re-enabled first, and only a gold
    /// multi draw can disable it again. The label written here is replaced in every gold or diamond
    /// branch below.
    /// </summary>
    public override void AllDrawCardAnimaEndHandler()
    {
        _resultedView.doAgainButtonText.text = string.Format(TxtConst.Instance.GemGoldCardShowNum, "10");
        // The again button is found as the parent of its label text's GameObject.
        GemSynthesisRootView.Instance.SetBtnState(_resultedView.doAgainButtonText.gameObject.transform.parent.GetComponent<Button>(), true);
        if (_oldlist.Count == 1)
        {          
            if (_drawTypes == com.garratia.trash.TODrawTypes.GOLD_DRAW)
            {
                _drawTypes = com.garratia.trash.TODrawTypes.GOLD_DRAW;
                // With no free gold draws left, the single gold price and the gold icon are shown.
                // Otherwise the value reads the free label plus
                // GoldFreeLastTimes/GoldFreeMaxTimes, for example 2/3, and the cost icon is
                // hidden.
                if (SingletonBase<GemManagerModel>.Instance.GoldFreeLastTimes == 0)
                {
                    _resultedView.doAgainValueText.text = SingletonBase<GemManagerModel>.Instance.GoldSinglePrice.ToString();
                    _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.goldIconPath);
                    _resultedView._doCostTypeIcon.gameObject.SetActive(true);
                }
                else
                {
                    _resultedView.doAgainValueText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel + "：" + SingletonBase<GemManagerModel>.Instance.GoldFreeLastTimes + "/" + SingletonBase<GemManagerModel>.Instance.GoldFreeMaxTimes;
                    _resultedView._doCostTypeIcon.gameObject.SetActive(false);
                }
            }
            else if (_drawTypes == com.garratia.trash.TODrawTypes.DIAMOND_DRAW)//抽取钻石
            {
                _drawTypes = com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
                // Diamond single draws show DiamondSinglePrice and load the diamond icon.
                _resultedView.doAgainValueText.text = SingletonBase<GemManagerModel>.Instance.DiamondSinglePrice.ToString();
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
            }
            // Single draws label the button with a count of 1, whatever the draw type.
            _resultedView.doAgainButtonText.text = string.Format(TxtConst.Instance.GemGoldCardShowNum,"1");
        }
        else
        {
            if (_drawTypes == com.garratia.trash.TODrawTypes.GOLD_DRAW)
            {
                _drawTypes = com.garratia.trash.TODrawTypes.GOLD_DRAW;
                _resultedView.doAgainValueText.text = SingletonBase<GemManagerModel>.Instance.GoldMultiPrice.ToString();
                _resultedView.doAgainButtonText.text = string.Format(TxtConst.Instance.GemGoldCardShowNum, SingletonBase<GemManagerModel>.Instance.GoldMultiTimes);
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.goldIconPath);
                // Once GoldTodayBuyTimes reaches or passes GoldMaxBuyTimes, the button is disabled
                // and grayed. Otherwise it stays enabled from the start of this method.
                if (SingletonBase<GemManagerModel>.Instance.GoldTodayBuyTimes >= SingletonBase<GemManagerModel>.Instance.GoldMaxBuyTimes)
                {
                    GemSynthesisRootView.Instance.SetBtnState(_resultedView.doAgainButtonText.gameObject.transform.parent.GetComponent<Button>(), false);
                }
            }
            else if (_drawTypes == com.garratia.trash.TODrawTypes.DIAMOND_DRAW)//抽取钻石
            {
                _drawTypes = com.garratia.trash.TODrawTypes.DIAMOND_DRAW;
                _resultedView.doAgainValueText.text = SingletonBase<GemManagerModel>.Instance.DiamondMultiPrice.ToString();
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                // The count of 10 shown here matches the fixed 10 requested for diamond multi
                // draws.
                _resultedView.doAgainButtonText.text = string.Format(TxtConst.Instance.GemGoldCardShowNum, 10);
            }
        }
    }
}
