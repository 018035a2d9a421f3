// The bag, draws, shops and payments area's prefab data (Unity's part): the phone booth and its draw result, the bag and its
// dialogs, the popcorn and gold windows, the stores, the gift bags and VIP, the charge screens, the daily and newbie tasks.
using System;
using DalneLio;
using DalneLio.Px;
using DalneLio.Px.Office;
using DalneLio.Px.PhoneBoothView;
using UnityEngine;
using UnityEngine.UI;

namespace Px.Start
{
    public partial class Game
    {
        static partial void RegisterShops()
        {
            RegisterPhoneBooth();
        }

        // The phone booth: the draw result is a canvas holding the result view (which despawns its parent), the drawn cards
        // instantiated from its card template (an asset, out of sight), a hero's card shown on its own window.
        static void RegisterPhoneBooth()
        {
            // The booth's root also plays the phone's ring (its AudioSource).
            UnityLoop.RegisterPrefab(Const.PhoneBoothRootName, typeof(PhoneBoothRootView), typeof(Canvas), typeof(AudioSource));
            UnityLoop.RegisterListener(typeof(PhoneBoothRootView), "closeButton", nameof(PhoneBoothRootView.OnCloseButtonClick));
            UnityLoop.RegisterPrefab(Const.PhoneBoothResultName, typeof(Canvas));
            UnityLoop.RegisterPrefabPart(Const.PhoneBoothResultName, "resultView", typeof(PhoneBoothResultedView));
            UnityLoop.RegisterPart(typeof(PhoneBoothResultedView), "background", typeof(Image));
            // Its close and again buttons show (with their holder) once every card is turned.
            UnityLoop.RegisterRef(typeof(PhoneBoothResultedView), "CloseButton", "buttonNode/CloseButton");
            UnityLoop.RegisterRef(typeof(PhoneBoothResultedView), "DoAgainButton", "buttonNode/DoAgainButton");
            UnityLoop.RegisterPart(typeof(PhoneBoothResultedView), "doAgainButtonText/outline", typeof(Outline));
            Template(typeof(PhoneBoothResultedView), "cardItemPrefab", typeof(PhoneBoothDrawCardItemView));
            UnityLoop.RegisterPart(typeof(PhoneBoothDrawCardItemView), "_itemIcon", typeof(ItemIcon));
            UnityLoop.RegisterPrefab(Const.PhoneBoothResultDrawRoleCardShowPath, typeof(PhoneBoothResultDrawRoleCardShowView), typeof(Canvas));
            // A drawn hero that completes a bond: the bond window (one row per bond, a node per hero in it).
            UnityLoop.RegisterPrefab(Const.FateActiveWindowPath, typeof(FateActivePromptWindow));
            UnityLoop.RegisterPart(typeof(FateActivePromptWindow), "contentRectTransform", typeof(RectTransform), typeof(VerticalLayoutGroup));
            Template(typeof(FateActivePromptWindow), "FateActivePromptItemPrefab", typeof(FateActivePromptItem));
            Template(typeof(FateActivePromptItem), "FateItemNodePrefab", typeof(FateActiveItemNode));
            UnityLoop.RegisterPart(typeof(FateActiveItemNode), "itemIcon", typeof(ItemIcon));
        }

    }
}
