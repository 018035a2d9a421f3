/*
 * Handles the "draw again" button of a phone booth results view for the spy-on activity. The
 * previous draw's result count decides whether the retry is a single draw or a multi draw through
 * ActivitySpyOnModel. On success the new cards are replayed and the score tip is set; on failure a
 * warning tip is shown. After the card animations end, the again button's price, icon and label
 * are filled in to match that same draw size.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DalneLio.Px;
using DalneLio;
using DalneLio.Px.Item;

public class PhoneBoothResultedViewSpyOnAgainHndler : PhoneBoothResultedViewAgainHndlerBase
{

    public PhoneBoothResultedViewSpyOnAgainHndler(List<DrawResult> oldlist, DalneLio.Px.PhoneBoothView.PhoneBoothResultedView resultedView)
        : base(oldlist, resultedView)
    {

    }

    public override void AgainNetHandler()
    {
        // Exactly one previous result means repeating a single draw. Any other count, including
        // zero, repeats the multi draw.
        if (_oldlist.Count == 1)
        {
            // The false flag asks for the single draw, paired with true in the multi branch, and
            // only the first returned result is replayed.
            SingletonBase<ActivitySpyOnModel>.Instance.DrawInfo(false, (res, score, results) =>
            {
                if (res.IsSuccess)
                {
                    _resultedView.StartGO(new List<DrawResult> { results[0] });
                    _resultedView.SetTipStr(string.Format(TxtConst.Instance.SpyOnAchieveScore, score));
                }
                else
                {
                    TipsUtility.WarningTips(res.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                }

                // InitView runs in both outcomes, after the success or failure handling.
                SpyOnActivityView.Intance.InitView();
            });
        }
        else
        {
            SingletonBase<ActivitySpyOnModel>.Instance.DrawInfo(true, (res, score, results) =>
            {
                if (res.IsSuccess)
                {
                    _resultedView.StartGO(results);
                    _resultedView.SetTipStr(string.Format(TxtConst.Instance.SpyOnAchieveScore, score));
                }
                else
                {
                    TipsUtility.WarningTips(res.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                }

                SpyOnActivityView.Intance.InitView();
            });
        }
    }

    public override void AllDrawCardAnimaEndHandler()
    {
        if (_oldlist.Count == 1)
        {
            ItemModel spyCard = BagModel.Instance.GetItem(18,ItemType.Misc);

            // While free times remain, the price text is cleared, the cost icon is disabled, the
            // label reads as free and the DoAgain object is hidden.
            if (ActivitySpyOnModel.Instance.LastFreeTimes > 0)
            {
                _resultedView.doAgainValueText.text = string.Empty;

                _resultedView._doCostTypeIcon.enabled = false;

                _resultedView.doAgainButtonText.text = TxtConst.Instance.PhoneBoothDrawFreeLabel;

                _resultedView.DoAgain.SetActive(false);
            }
            else
            {
                // Without free times, the single draw price is shown with the diamond icon.
                _resultedView.doAgainValueText.text = ActivitySpyOnModel.Instance.SingleDrawPrice.ToString();

                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);

                _resultedView.doAgainButtonText.text = TxtConst.Instance.SpyOnce;
            }
        }
        else
        {
            // The multi branch always shows a diamond price, and its label is formatted with
            // MultiDrawCount.
            _resultedView.doAgainValueText.text = ActivitySpyOnModel.Instance.MultiDrawPrice.ToString();

            _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);

            _resultedView.doAgainButtonText.text = string.Format(TxtConst.Instance.SpyOnMultiDrawCount, ActivitySpyOnModel.Instance.MultiDrawCount);
        }
    }
}
