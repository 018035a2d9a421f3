/*
 * Shows a dialog that sends the typed text as a guild search and passes the result back to whoever
 * opened it. Craete loads the prefab from Resources, parents it under the given transform and
 * stores the caller's handler through InitView. Awake wires the buttons so that close and cancel
 * both destroy the dialog. OK passes the input to GuildModel's GuildSearch, and the reply lambda
 * chooses by status whether to hand back results, warn the player, or leave the dialog open.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using com.zenvovex.guild.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf;
using com.zenvovex.px.protocol.protobuf.guild.v1;
using DG.Tweening;

namespace DalneLio.Px.Guild
{
    public class SearchGuildDialog : MonoBehaviour
    {
        [SerializeField]
        private InputField inputField;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Button okButton;
        [SerializeField]
        private Button cancelButton;

        private GuildRootView guildRootView;

        /// <summary>
        /// Caller's result handler, set by InitView. It gets an empty list when the guild is not
        /// found and the returned list on success. It is not called for any other status.
        /// </summary>
        private UnityAction<List<GuildSummaryData>> searchSuccessCallBack;

        private void Awake()
        {
            closeButton.onClick.AddListener(CloseButtonClick);
            okButton.onClick.AddListener(OKButtonClick);
            cancelButton.onClick.AddListener(CloseButtonClick);
        }

        /// <summary>
        /// Static factory. SetParent with false keeps the prefab's local layout instead of its
        /// world position. InitView runs straight after, so the handler is stored before any button
        /// can be pressed.
        /// </summary>
        public static void Craete(Transform parent, UnityAction<List<GuildSummaryData>> searchSuccessAction)
        {
            var a = Resources.Load<GameObject>("Guild/SearchGuildDialog");
            var b = Instantiate(a);
            b.transform.SetParent(parent, false);
            b.GetComponent<SearchGuildDialog>().InitView(searchSuccessAction);
        }

        public void InitView(UnityAction<List<GuildSummaryData>> searchSuccessAction)
        {
            searchSuccessCallBack = searchSuccessAction;
        }

        private void CloseButtonClick()
        {
            Destroy(gameObject);
        }

        private void OKButtonClick()
        {
            // The input text is sent exactly as typed, with no trimming or empty check. The
            // server's status in the reply decides what happens next.
            SingletonBase<GuildModel>.Instance.GuildSearch(inputField.text, (responseInfo, guildSummaryData) =>
            {
                switch (responseInfo.Status)
                {
                    // A missing guild counts as an empty result, not an error, so the caller can
                    // show an empty list and the dialog closes.
                    case RequestStatus.GUILD_NOT_EXISTS:
                        searchSuccessCallBack.SafeInvoke(new List<GuildSummaryData>());
                        CloseButtonClick();
                        break;
                    // The player already belongs to a guild: warn, close, and tell the static
                    // GuildRootView instance's node view to refresh the player's guild state.
                    case RequestStatus.IN_GUILD:
                        {
                            TipsUtility.WarningTips(TxtConst.Instance.GguildInGuildTips);
                            CloseButtonClick();
                            GuildRootView.Instance._nodeView.ChangePlayerGuildState();
                            break;
                        }
                    case RequestStatus.SUCCESS:
                        searchSuccessCallBack.SafeInvoke(guildSummaryData);
                        CloseButtonClick();
                        break;
                    // Shows the server's own message and keeps the dialog open so the player can
                    // change the text and try again.
                    case RequestStatus.CLIENT_FORBIDDEN:
                        TipsUtility.WarningTips(responseInfo.Msg);
                        break;
                    // Permission and level statuses fall into the default branch. They are only
                    // logged, and the dialog stays open.
                    case RequestStatus.PERMISSION_DENIED:
                    case RequestStatus.NEED_LEVEL:
                    default:
                        Debug.LogError("不应该出现这个错误码");
                        break;
                }
            });
        }
    }
}
