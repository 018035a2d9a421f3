/*
 * Shows a dialog for founding a guild. A static factory instantiates the prefab under a given
 * parent and fills in the requirement texts, Awake wires the four buttons, and OK sends the typed
 * name and the chosen badge number to GuildModel. The badge starts at 0 and changes whenever the
 * icon picker reports a choice. The server status decides whether the dialog closes, and the
 * stored success callback runs only on SUCCESS.
 */
namespace DalneLio.Px.Guild
{
	using UnityEngine;
	using UnityEngine.UI;
	using System;

    using UnityEngine.Events;

    public class CreateGuildDialog : MonoBehaviour
    {
        [SerializeField]
        Text sloganText;

        [SerializeField]
        Text needCondition1Text;
        [SerializeField]
        Text needCondition2Text;

        [SerializeField]
        InputField inputField;
        [SerializeField]
        Image iconImage;

        [SerializeField]
        Button closeButton;
        [SerializeField]
        Button changeIconButton;
        [SerializeField]
        Button okButton;
        [SerializeField]
        Button cancelButton;

        GuildRootView guildRootView;


        UnityAction createSuccessCallBack;

        /// <summary>
        /// Badge number sent with the create request and used to build the icon resource path; it
        /// stays 0 until the picker calls back, so pressing OK without picking sends badge 0.
        /// </summary>
        int guildBadge;
        void Awake()
        {
            changeIconButton.onClick.AddListener(ChangeIconButton);
            closeButton.onClick.AddListener(CloseButtonClick);
            okButton.onClick.AddListener(OKButtonClick);
            cancelButton.onClick.AddListener(CloseButtonClick);

        }


        /// <summary>
        /// Loads the prefab from Resources and parents it with worldPositionStays false, so it
        /// keeps its prefab-local layout under the parent. It then calls InitView, which stores the
        /// success callback and fills the texts.
        /// </summary>
        public static void Craete(Transform parent, UnityAction createSuccessAction)
        {
            GameObject prefab = Resources.Load<GameObject>("Guild/CreateGuildDialog");
            GameObject go = GameObject.Instantiate(prefab);
            go.transform.SetParent(parent, false);
            go.GetComponent<CreateGuildDialog>().InitView(createSuccessAction);
        }

        public void InitView(UnityAction createSuccessAction)
        {
            createSuccessCallBack = createSuccessAction;
            // Makes the icon button's label fully opaque; ChangeIconButton sets its alpha to 0
            // once the picker has been opened.
            changeIconButton.transform.GetChild(0).GetComponent<Text>().color = new Color(1, 1, 1, 1);

            iconImage.sprite = Resources.Load<Sprite>("Guild/Icon/guildIcon_" + guildBadge);

            // Both requirement lines are format strings filled from GuildModel, the first with the
            // required level and the second with the diamond cost.
            needCondition1Text.text = string.Format(TxtConst.Instance.GuildCreateCondition1, SingletonBase<GuildModel>.Instance.GuildCreateReqLevel);
            needCondition2Text.text = string.Format(TxtConst.Instance.GuildCreateCondition2, SingletonBase<GuildModel>.Instance.CreateCostDiamond);
        }


        void CloseButtonClick()
        {
            Destroy(this.gameObject);
        }


        void OKButtonClick()
        {
            // Names that are empty or only whitespace are rejected here, but the untrimmed text is
            // what gets sent.
            if (inputField.text.Trim().Length == 0)
            {
                TipsUtility.WarningTips(TxtConst.Instance.GuildNameNullTips, transform);
                return;
            }
            SingletonBase<GuildModel>.Instance.GuildCreate(inputField.text, guildBadge, (ResponseInfo responseInfo) => {
                // Every listed status breaks out of the switch and reaches CloseButtonClick. Only
                // the default case returns early, so an unrecognised status shows its message,
                // logs an error and leaves the dialog open.
                switch(responseInfo.Status)
                {
                    case RequestStatus.SUCCESS:
                        {
                            createSuccessCallBack.SafeInvoke();
                            break;
                        }
                    case RequestStatus.NAME_USED:
                        {
                            TipsUtility.WarningTips(TxtConst.Instance.GuildNameUsed);
                            break;
                        }
                    case RequestStatus.CLIENT_FORBIDDEN:
                        {
                            TipsUtility.WarningTips(responseInfo.Msg);
                            break;
                        }
                    case RequestStatus.IN_GUILD:
                        {
                            TipsUtility.WarningTips(TxtConst.Instance.GguildInGuildTips);

                            // Besides the tip, the node view is told to refresh its guild state,
                            // because the server reports that the player already belongs to a
                            // guild.
                            GuildRootView.Instance._nodeView.ChangePlayerGuildState();
                            break;
                        }
                    case RequestStatus.SENSITIVE_WORDS:
                        {
                            TipsUtility.WarningTips(TxtConst.Instance.HintIllegalGuildName);
                            break;
                        }
                    default:
                        {
                            TipsUtility.WarningTips(responseInfo.Msg);
                            Debug.LogError("不应该出现这个错误码");
                            return;
                        }
                };

                CloseButtonClick();

            });
        }

        void ChangeIconButton()
        {
            changeIconButton.transform.GetChild(0).GetComponent<Text>().color = new Color(1, 1, 1, 0);

            // The picker opens under GuildRootView's secondary parent. Its callback stores the
            // chosen ID and loads the matching sprite; for example, ID 3 loads
            // Guild/Icon/guildIcon_3.
            SelectGuildIconDialog.Craete(GuildRootView.Instance.SecondaryParent, (int iconID) => {
                guildBadge = iconID;
                iconImage.sprite = Resources.Load<Sprite>("Guild/Icon/guildIcon_" + iconID);
            });
        }



    }

}
