/*
 * Shows a popup with a suit's icon, name and its two-piece and four-piece effects. Each effect is
 * coloured by how many are active. Craete loads the prefab from Resources, parents it and calls
 * InitView. Awake has already hidden the fore panel and played the open sound. InitView stores the
 * data, fills the texts through UpdateView, raises the canvas, positions the fore panel and only
 * then shows it. Closing runs the stored callback and destroys the popup.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class SkillEquipSleevedInfoDialog : MonoBehaviour {
        //--------------UI------------
        public ItemIcon _rewatdIcon;
        public Text _nameText;
        public Text _infoText;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private GameObject foreObj;

        //--------------data------------
        private UnityEngine.Events.UnityAction closeCallBack;
        private FakeItemModel _itemModel;
        private string suitEffectLabel;
        private SuitEfftActiveStatus _activeStatus;

        //--------------method------------
        void Awake() {
            closeButton.onClick.AddListener(CloseButtonClick);
            suitEffectLabel = TxtConst.Instance.SkilEquipSleevedEffectLabel;
            // The fore panel stays hidden until InitView has positioned it, so it never shows at
            // the wrong place.
            foreObj.SetActive(false);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
        }

        /// <summary>
        /// The loaded prefab must carry a SkillEquipSleevedInfoDialog component, because InitView
        /// is called on it straight away.
        /// </summary>
        public static void Craete(FakeItemModel itemModel,Transform parent,RectTransform forePosition,UnityEngine.Events.UnityAction closeAction,SuitEfftActiveStatus activeStatus) {
            GameObject gameObject = Resources.Load<GameObject>(Const.SkillEquipSleevedInfoDialogPath);
            GameObject sleevedInfoDialog = Instantiate(gameObject);
            sleevedInfoDialog.transform.SetParent(parent,false);
            sleevedInfoDialog.GetComponent<SkillEquipSleevedInfoDialog>().InitView(itemModel,forePosition,closeAction,activeStatus);
        }

        public void InitView(FakeItemModel itemModel, RectTransform forePosition,UnityEngine.Events.UnityAction closeAction, SuitEfftActiveStatus activeStatus) {
            closeCallBack = closeAction;
            _itemModel = itemModel;
            _activeStatus = activeStatus;
            UpdateView();
            SetCanvas();

            // A null forePosition falls back to a fixed local offset.
            if (forePosition)
                foreObj.GetComponent<RectTransform>().anchoredPosition = forePosition.anchoredPosition;
            else
            {
                foreObj.GetComponent<RectTransform>().anchoredPosition = Vector3.zero;
                // After anchoredPosition is zeroed, the local position is set to (-24, -56, 0).
                foreObj.transform.localPosition = new Vector3(-24,-56,0);
            }
            foreObj.SetActive(true);
        }

        public void UpdateView() {
            _rewatdIcon.Init(_itemModel, false);
            // Long press on the icon is disabled inside this popup.
            _rewatdIcon.GetComponent<LongPress>().enabled = false;
            _nameText.text = _itemModel.Name;
            // The label template is filled with the piece count, 2 or 4, and the suit extension's
            // effect text is appended after it.
            string eff2Str = string.Format(suitEffectLabel, 2) + _itemModel.GetFakeItemExtension<SkillEquipSuitFIE>().Eff2;
            string eff4Str = string.Format(suitEffectLabel, 4) + _itemModel.GetFakeItemExtension<SkillEquipSuitFIE>().Eff4;
            // None greys both effects, Eff2 turns the two-piece effect green and greys the
            // four-piece, and Eff4 turns both green.
            switch (_activeStatus)
            {
                case SuitEfftActiveStatus.None:
                    eff2Str = DataConvertUtility.SetGrayColor(eff2Str);
                    eff4Str = DataConvertUtility.SetGrayColor(eff4Str);
                    break;
                case SuitEfftActiveStatus.Eff2:
                    eff2Str = DataConvertUtility.SetGreenColor(eff2Str);
                    eff4Str = DataConvertUtility.SetGrayColor(eff4Str);
                    break;
                case SuitEfftActiveStatus.Eff4:
                    eff2Str = DataConvertUtility.SetGreenColor(eff2Str);
                    eff4Str = DataConvertUtility.SetGreenColor(eff4Str);
                    break;
                default:
                    Debug.Log("出现未处理的枚举类型： " + _activeStatus);
                    // An unhandled status is logged, and Debug.Break pauses the editor.
                    UnityEngine.Debug.Break();
                    break;
            }
            // The two effect lines are combined into the info text, two-piece first.
            _infoText.text = eff2Str.AppendWithNewLine(eff4Str);
        }

        private void SetCanvas() {
            Canvas canvas = GetComponent<Canvas>();
            canvas.overrideSorting = true;
            canvas.sortingLayerName = SingletonBase<LayersSortingLayersManager>.Instance.GlobalErrorName;
            // The canvas uses its own sorting on the GlobalErrorName layer at order 100, so the
            // popup draws above UI that sorts lower.
            canvas.sortingOrder = 100;
        }

        private void CloseButtonClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // The close callback runs before the popup is destroyed.
            closeCallBack.SafeInvoke();
            Destroy(gameObject);
        }
    }
}
