/*
 * Handles the "draw again" action for the time-limited hero activity. A previous draw with exactly
 * one result repeats SingleDraw; any other count repeats MultiDraw. The callback replays the
 * returned cards with a score tip, or shows the error message as a warning. After the card
 * animations, the again button is set to the single or multi diamond price and the matching buy
 * label.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ PhoneBoothResultedViewTimelimitAgentHndler ")]
    public class PhoneBoothResultedViewTimelimitAgentHndler : PhoneBoothResultedViewAgainHndlerBase
    {
        public PhoneBoothResultedViewTimelimitAgentHndler(List<DrawResult> oldlist, PhoneBoothView.PhoneBoothResultedView resultedView)
            : base(oldlist, resultedView)
        {

        }

        public override void AgainNetHandler()
        {
            // The size of the previous draw, not a new user choice, selects between SingleDraw and
            // MultiDraw.
            if (_oldlist.Count == 1)
            {
                // Unlike the spy-on handler, TimelimitAgentView.InitView is called right after the
                // draw request is made rather than from inside the callback.
                SingletonBase<ActivityTimeLimitHeroModel>.Instance.SingleDraw((res, score, results) =>
                {
                    if (res.IsSuccess)
                    {
                        // Only the first result is replayed for a single draw, even if the
                        // callback's list holds more.
                        _resultedView.StartGO(new List<DrawResult> { results[0] });
                        _resultedView.SetTipStr(string.Format(TxtConst.Instance.TimeLimitAgentDrawTitle, score));
                    }
                    else
                    {
                        TipsUtility.WarningTips(res.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                    }
                });
                TimelimitAgentView.Instance.InitView();
            }
            else
            {
                SingletonBase<ActivityTimeLimitHeroModel>.Instance.MultiDraw((res, score, results) =>
                {
                    if (res.IsSuccess)
                    {
                        _resultedView.StartGO(results);
                        _resultedView.SetTipStr(string.Format(TxtConst.Instance.TimeLimitAgentDrawTitle, score));
                    }
                    else
                    {
                        TipsUtility.WarningTips(res.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                    }
                });
                TimelimitAgentView.Instance.InitView();
            }
        }

        public override void AllDrawCardAnimaEndHandler()
        {
            // Both branches use the diamond icon and differ only in the price source and the label
            // text.
            if (_oldlist.Count == 1)
            {
                _resultedView.doAgainValueText.text = SingletonBase<ActivityTimeLimitHeroModel>.Instance.SingleDrawPrice.ToString();

                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);

                _resultedView.doAgainButtonText.text = TxtConst.Instance.TimeLimitAgenBuyOnce;
            }
            else
            {
                _resultedView.doAgainValueText.text = SingletonBase<ActivityTimeLimitHeroModel>.Instance.MultiDrawPrice.ToString();

                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);

                _resultedView.doAgainButtonText.text = TxtConst.Instance.TimeLimitAgenBuyTenth;
            }
        }
    }
}
