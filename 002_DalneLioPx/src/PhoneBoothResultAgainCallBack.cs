/*
 * Decides what the result view's do-again button costs and which draw request it sends, with one
 * handler subclass per store. The result view keeps a handler and calls AllDrawCardAnimaEndHandler
 * once every card has been revealed. That call fills in the cost text, icon and button label, and
 * can overwrite the stored draw type. When the button is pressed, the view calls AgainNetHandler,
 * which sends whatever type the last ticket check chose. The size of the previous result list
 * decides between a single and a multi draw. On success, the handler refreshes the store view and
 * passes the new results back to the result view's StartGO.
 */
using System.Collections.Generic;
using DalneLio;
using DalneLio.Px;
using com.zenvovex.px.protocol.protobuf;
using DalneLio.Px.PhoneBoothView;
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.Events;

/// <summary>
/// Shared state for do-again handlers: the previous results, whose count picks a single or a multi
/// draw, and the result view whose texts, icon and StartGO the subclasses use.
/// </summary>
public abstract class PhoneBoothResultedViewAgainHndlerBase
{
    /// <summary>
    /// Subclasses read only Count: 1 means a single draw, and any other count means a multi draw.
    /// </summary>
    protected List<DrawResult> _oldlist;
    protected PhoneBoothResultedView _resultedView;
    public PhoneBoothResultedViewAgainHndlerBase(List<DrawResult> oldlist, PhoneBoothResultedView resultedView)
    {
        _oldlist = oldlist;
        _resultedView = resultedView;
    }

    /// <summary>
    /// 再来一次时的网络协议回调
    /// </summary>
    public abstract void AgainNetHandler();

    /// <summary>
    /// 界面结算时设置,再来一次和绿色状态
    /// </summary>
    public abstract void AllDrawCardAnimaEndHandler();
}

/// <summary>
/// Do-again handler for the equip store: it pays with bag item 18 when enough are held, otherwise
/// with diamonds.
/// </summary>
public class PhoneBoothResultedViewEquipStoreAgainHndler : PhoneBoothResultedViewAgainHndlerBase
{
    /// <summary>
    /// Draw type sent by AgainNetHandler; it starts as the constructor value and is replaced by
    /// AllDrawCardAnimaEndHandler with the ticket or the diamond type.
    /// </summary>
    private DrawTypes _drawTypes;

    public PhoneBoothResultedViewEquipStoreAgainHndler(List<DrawResult> oldlist,
        PhoneBoothResultedView resultedView,
        DrawTypes drawTypes)
        : base(oldlist, resultedView)
    {
        _drawTypes = drawTypes;
    }

    public override void AgainNetHandler()
    {
        // A single previous result repeats a paid single draw; any other count, zero included,
        // repeats a multi draw.
        if (_oldlist.Count == 1)
        {
            SingletonBase<DrawCardModel>.Instance.DrawSinglePaid(_drawTypes, (ri, results) =>
            {
                if (ri.IsSuccess)
                {
                    StoreRootView.Instance.UpdateView();
                    // Only the first returned result is shown, wrapped in a new list so StartGO
                    // receives exactly one card.
                    _resultedView.StartGO(new List<DrawResult>() { results[0] });
                }
                else
                {
                    // On failure the server message is shown as a warning and StartGO is not
                    // called, so the button row stays visible and can be pressed again.
                    TipsUtility.WarningTips(ri.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                }
            });
        }
        else
        {
            SingletonBase<DrawCardModel>.Instance.DrawMultiPaid(_drawTypes, (ri, results) =>
            {
                if (ri.IsSuccess)
                {
                    StoreRootView.Instance.UpdateView();
                    _resultedView.StartGO(results);
                }
                else
                {
                    TipsUtility.WarningTips(ri.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                }
            });
        }
    }

    public override void AllDrawCardAnimaEndHandler()
    {
        if (_oldlist.Count == 1)
        {
            // The amount of bag item 18 decides the currency; for example, holding 3 with a single
            // ticket cost of 1 picks the ticket draw and shows "3/1", held amount first.
            ItemModel itemModel = SingletonBase<BagModel>.Instance.GetItem(18, ItemType.Misc);
            if (itemModel.Amount >= SingletonBase<DrawCardModel>.Instance.EquipSingleDrawTicketCost)
            {
                _drawTypes = DrawTypes.EQUIP_TICKET_DRAW;
                _resultedView.doAgainValueText.text = string.Format("{0}/{1}", itemModel.Amount, SingletonBase<DrawCardModel>.Instance.EquipSingleDrawTicketCost);
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + itemModel.IconFile);
            }
            else
            {
                // With too few tickets it falls back to the diamond draw and shows only the
                // diamond price.
                _drawTypes = DrawTypes.EQUIP_DRAW;
                _resultedView.doAgainValueText.text = SingletonBase<DrawCardModel>.Instance.EquipSingleDrawDiamondPrice.ToString();
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
            }
            _resultedView.doAgainButtonText.text = TxtConst.Instance.PhoneBoothAgainBtn1;
        }
        else
        {
            // Same choice as the single case, but checked against the multi-draw ticket cost and
            // price, with the multi button label.
            ItemModel itemModel = SingletonBase<BagModel>.Instance.GetItem(18, ItemType.Misc);
            if (itemModel.Amount >= SingletonBase<DrawCardModel>.Instance.EquipMultiDrawTicketCost)
            {
                _drawTypes = DrawTypes.EQUIP_TICKET_DRAW;
                _resultedView.doAgainValueText.text = string.Format("{0}/{1}", itemModel.Amount, SingletonBase<DrawCardModel>.Instance.EquipMultiDrawTicketCost);
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + itemModel.IconFile);
            }
            else
            {
                _drawTypes = DrawTypes.EQUIP_DRAW;
                _resultedView.doAgainValueText.text = SingletonBase<DrawCardModel>.Instance.EquipMultiDrawDiamondPrice.ToString();
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
            }
            _resultedView.doAgainButtonText.text = TxtConst.Instance.PhoneBoothAgainBtn2;
        }
    }
}

/// <summary>
/// Do-again handler for the phone booth: a gold draw stays a gold draw, while any other draw uses
/// bag item 19 tickets when enough are held, otherwise diamonds.
/// </summary>
public class PhoneBoothResultedViewPhoneAgainHndler : PhoneBoothResultedViewAgainHndlerBase
{
    private DrawTypes _drawTypes;

    public PhoneBoothResultedViewPhoneAgainHndler(List<DrawResult> oldlist,
        PhoneBoothResultedView resultedView,
        DrawTypes drawTypes)
        : base(oldlist, resultedView)
    {
        _drawTypes = drawTypes;
    }

    public override void AgainNetHandler()
    {
        if (_oldlist.Count == 1)
        {
            // The free gold draw is taken only if the booth reports the free state when the button
            // is pressed; otherwise a paid single draw runs with the stored type.
            if (_drawTypes == DrawTypes.GOLD_DRAW && PhoneBoothRootView.Instance.GetGoldSingleDrawState() == GoldSingleDrawState.Free)
            {
                SingletonBase<DrawCardModel>.Instance.FreeDraw(DrawTypes.GOLD_DRAW, (ri, results) =>
                {
                    if (ri.IsSuccess)
                    {
                        // Refreshes the phone booth root view rather than the store view, so
                        // counts shown behind the result view follow the new draw.
                        PhoneBoothRootView.Instance.UpdateView();
                        _resultedView.StartGO(new List<DrawResult>() { results[0] });
                    }
                    else
                    {
                        TipsUtility.WarningTips(ri.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                    }
                });
            }
            else
            {
                SingletonBase<DrawCardModel>.Instance.DrawSinglePaid(_drawTypes, (ri, results) =>
                {
                    if (ri.IsSuccess)
                    {
                        PhoneBoothRootView.Instance.UpdateView();
                        _resultedView.StartGO(new List<DrawResult>() { results[0] });
                    }
                    else
                    {
                        TipsUtility.WarningTips(ri.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                    }
                });
            }
        }
        else
        {
            SingletonBase<DrawCardModel>.Instance.DrawMultiPaid(_drawTypes, (ri, results) =>
            {
                if (ri.IsSuccess)
                {
                    PhoneBoothRootView.Instance.UpdateView();
                    _resultedView.StartGO(results);
                }
                else
                {
                    TipsUtility.WarningTips(ri.Msg, Singleton<GlobalDialogPannel>.Instance.transform);
                }
            });
        }
    }

    public override void AllDrawCardAnimaEndHandler()
    {

        if (_oldlist.Count == 1)
        {
            // Gold draws skip the ticket check, so _drawTypes stays GOLD_DRAW and only the gold
            // price and icon are shown.
            if (_drawTypes == DrawTypes.GOLD_DRAW)
            {
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.goldIconPath);
                _resultedView.doAgainValueText.text = SingletonBase<DrawCardModel>.Instance.SingleGoldDrawPrice.ToString();
            }
            else
            {
                // The amount of bag item 19 against the single ticket cost picks the currency; for
                // example, cost 1 with 4 held gives PHONE_TICKET_DRAW and the text "1/4", cost
                // first.
                ItemModel itemModel = SingletonBase<BagModel>.Instance.GetItem(19, ItemType.Misc);
                int tt = SingletonBase<DrawCardModel>.Instance.PhoneSingleDrawTicketCost;
                if (itemModel.Amount >= tt)
                {
                    _drawTypes = DrawTypes.PHONE_TICKET_DRAW;
                    _resultedView.doAgainValueText.text = string.Format("{0}/{1}", tt, itemModel.Amount);
                    _resultedView._doCostTypeIcon.sprite= Resources.Load<Sprite>(Const.CharacterItemSprite + itemModel.IconFile);
                }
                else
                {
                    // Not enough tickets switches to DIAMOND_DRAW, even when the previous draw was
                    // paid with tickets.
                    _drawTypes = DrawTypes.DIAMOND_DRAW;
                    _resultedView.doAgainValueText.text = SingletonBase<DrawCardModel>.Instance.SingleDiamondDrawPrice.ToString();
                    _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                }
            }
            _resultedView.doAgainButtonText.text = TxtConst.Instance.PhoneBoothAgainBtn1;
        }
        else
        {
            // Multi-draw version of the same choice, using the multi gold price, multi ticket cost
            // and multi diamond price.
            if (_drawTypes == DrawTypes.GOLD_DRAW)
            {
                _resultedView.doAgainValueText.text = SingletonBase<DrawCardModel>.Instance.MultiGoldDrawPrice.ToString();
                _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.goldIconPath);
            }
            else
            {
                ItemModel itemModel = SingletonBase<BagModel>.Instance.GetItem(19, ItemType.Misc);
                int tt = SingletonBase<DrawCardModel>.Instance.PhoneMultiDrawTicketCost;
                if (itemModel.Amount >= tt)
                {
                    _drawTypes = DrawTypes.PHONE_TICKET_DRAW;
                    _resultedView.doAgainValueText.text = string.Format("{0}/{1}", tt, itemModel.Amount);
                    _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.CharacterItemSprite + itemModel.IconFile);
                }
                else
                {
                    _drawTypes = DrawTypes.DIAMOND_DRAW;
                    _resultedView.doAgainValueText.text = SingletonBase<DrawCardModel>.Instance.MultiDiamondDrawPrice.ToString();
                    _resultedView._doCostTypeIcon.sprite = Resources.Load<Sprite>(Const.diamondIconPath);
                }
            }
            _resultedView.doAgainButtonText.text = TxtConst.Instance.PhoneBoothAgainBtn2;
        }
    }
}
