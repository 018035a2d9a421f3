/*
 * Tele-support variant of the draw-again handler. Pressing again hands the draw to the
 * tele-support activity view's lucky draw and then calls OnPressed on the results view. After the
 * animations, the button shows the support price and the cost icon is hidden.
 */
using UnityEngine;
using System.Collections.Generic;
using DalneLio.Px;
using DalneLio;
using UnityEngine.UI;

public class PhoneBoothResultedViewTeleSupportAgainHndler : PhoneBoothResultedViewAgainHndlerBase
{

    public PhoneBoothResultedViewTeleSupportAgainHndler(List<DrawResult> oldlist, DalneLio.Px.PhoneBoothView.PhoneBoothResultedView resultedView) :base(oldlist,resultedView)
    {
        
    }

    public override void AgainNetHandler()
    {
        DalneLio.Px.TeleSupportActivityView.Instance.OnClickLuckyDraw();
        _resultedView.OnPressed();
    }

    public override void AllDrawCardAnimaEndHandler()
    {
        // The label and the price are concatenated with no separator between them.
        _resultedView.doAgainValueText.text = string.Concat(new object[] { TxtConst.Instance.SupportValue, SingletonBase<ActivitySupportModel>.Instance.SingleDrawPrice });
        _resultedView._doCostTypeIcon.gameObject.SetActive(false);
        _resultedView.doAgainButtonText.text = TxtConst.Instance.SupportDrawAgain;
    }
}
