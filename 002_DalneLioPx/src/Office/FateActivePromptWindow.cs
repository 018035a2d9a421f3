/*
 * Shows a popup for a hero whose fate bonds have just become active: a head portrait, the hero
 * name and one row per bond template, with two panels sliding in and the close button held back
 * until they land. Callers use the static factory, which instantiates the prefab, fills it through
 * InitView and parents it under the general view. The close callback lives in one field that
 * InitView or SetCloseCallBack sets and the close button fires. Instantiate already runs Awake and
 * OnEnable, so the entry tweens start before InitView fills the content, and the click listener is
 * attached afterwards in Start.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px.Office
{
    [AddComponentMenu("DalneLio/Px/Office/ FateActivePromptWindow ")]
    public class FateActivePromptWindow : MonoBehaviour
    {
        #region Property

        [SerializeField]
        private Canvas canvasCom;

        [SerializeField]
        private Transform redNode;

        [SerializeField]
        private Transform blueNode;

        [SerializeField]
        private Button closeButton;

        [SerializeField]
        private Image roleFeatureImage;

        [SerializeField]
        private Text roleNameText;

        [SerializeField]
        private GameObject FateActivePromptItemPrefab;

        [SerializeField]
        private RectTransform contentRectTransform;

        [SerializeField]
        private GameObject TutObject;
        #endregion

        private UnityAction _closeCallBack;

        /// <summary>
        /// Points the canvas at the main camera as soon as the object exists; Start repeats the
        /// same assignment.
        /// </summary>
        private void Awake()
        {
            canvasCom.worldCamera = Camera.main;
        }

        private void OnEnable()
        {
            SingletonBase<GlobalMessage>.Instance.FateWindowOpen.Invoke();
            closeButton.gameObject.SetActive(false);
            var rightRectTransform = redNode.GetComponent<RectTransform>();
            // From() makes each tween run from the shifted position back to the current one, so
            // the red node drops in from 100 units above over 0.5 seconds and the blue node rises
            // from 100 units below.
            rightRectTransform.DOAnchorPos(new Vector2(rightRectTransform.anchoredPosition.x, rightRectTransform.anchoredPosition.y + 100),0.5f, false).From();
            var leftRectTransform = blueNode.GetComponent<RectTransform>();
            leftRectTransform.DOAnchorPos(new Vector2(leftRectTransform.anchoredPosition.x, leftRectTransform.anchoredPosition.y - 100), 0.5f, false).From().OnComplete((() =>
            {
                // Only the blue tween's completion shows the close button and the tutorial hint,
                // which appears for player level 4 or lower and stays hidden from level 5 on.
                TutObject.SetActive(SingletonBase<PlayerModel>.Instance.Level <=4);
                closeButton.gameObject.SetActive(true);
            }));
        }

        private void Start()
        {
            canvasCom.worldCamera = Camera.main;

            // Closing runs the stored callback first and then destroys the whole window.
            closeButton.onClick.AddListener(() =>
            {
                _closeCallBack.SafeInvoke();
                Destroy(gameObject);
            });
        }

        public static GameObject CeateWindow(int activeHeroId,List<KarmaTemplate> karmaTemplates,UnityAction closeCallBack)
        {
            GameObject prefabObj = Resources.Load<GameObject>(Const.FateActiveWindowPath);
            GameObject go = Instantiate(prefabObj);
            // Content is filled before reparenting; SetParent without a second argument keeps the
            // world position.
            go.GetComponent<FateActivePromptWindow>().InitView(activeHeroId, karmaTemplates, closeCallBack);
            go.transform.SetParent(Singleton<GeneralView>.Instance.transform);
            return go;
        }

        private void InitView(int activeHeroId, List<KarmaTemplate> karmaTemplates, UnityAction closeCallBack)
        {
            _closeCallBack = closeCallBack;
            // With a null or empty list the callback is still stored, but the portrait, name and
            // rows are left as in the prefab.
            if (karmaTemplates == null || karmaTemplates.Count <= 0)
            {
                return;
            }
            var model =  SingletonBase<TemplateCenter>.Instance.CharacterTemplateDic[activeHeroId];
            var assetBundleLoader = Singleton<AssetBundleLoader>.Instance;
            var bundle = assetBundleLoader.BundleDic[Const.CharacterBundleName];
            // The portrait sprite is named head_ plus the hero id, taken from the already loaded
            // character bundle and assigned in the callback.
            assetBundleLoader.GetAssetFromLoadedBundle<Sprite>(bundle, "head_" + activeHeroId,
                s =>
                {
                    roleFeatureImage.sprite = s;
                });
            roleNameText.text = model.Name;
            for (int i = 0; i < karmaTemplates.Count; i++)
            {
                var itemObj = GameObject.Instantiate(FateActivePromptItemPrefab);
                itemObj.transform.SetParent(contentRectTransform, false);
                itemObj.GetComponent<FateActivePromptItem>().InitItem(activeHeroId, karmaTemplates[i]);
            }
            var layOut = contentRectTransform.GetComponent<VerticalLayoutGroup>();
            // The content height is rows times the layout spacing, e.g. 3 rows with spacing 120
            // give a height of 360.
            contentRectTransform.sizeDelta = new Vector2(contentRectTransform.sizeDelta.x, karmaTemplates.Count*layOut.spacing);

        }

        public void SetCloseCallBack(UnityAction callback)
        {
            _closeCallBack = callback;
        }
    }
}
