/*
 * Drives the character type filter dropdown: a header button toggles a list of type buttons, and a
 * blocker collapses the list on outside clicks. InitView chooses the active scroll rect for office
 * or team selection, builds the office type buttons on first use and hides the list. ShowSelection
 * is where expand and collapse happen. It sets the bg height, the header icons, the active scroll
 * rect and the blocker together. It needs currentScrollRect, which only InitView sets.
 */
using I2.Loc;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    public class CharacterTypeView : MonoBehaviour
    {
        [SerializeField] private RectTransform bg;
        public Text SelectClassText;
        [SerializeField] private Button allTypeButton;
        [SerializeField] private GameObject allTypeTopIcons;
        [SerializeField] private GameObject allTypeTopIconx;

        [SerializeField] private Transform scrollRect;
        [SerializeField] private Transform Items;
        [SerializeField] private Button Blocker; //防止点击到后面

        [Header("选角色组队相关")] [SerializeField]
        private ToggleGroup toggleGroup;
        [SerializeField] private Transform slectTeamScrollRect;
        [SerializeField] private Transform slectTeamItem;

        [SerializeField] private GameObject typeItemButtonPrefab;

        private bool isExpand;
        /// <summary>
        /// Set only by InitView; ShowSelection throws if called before it.
        /// </summary>
        private GameObject currentScrollRect; //当前显示的ScrollRect
        private bool isInitedScrollRect;
        private bool isInitedSlectTeamScrollRect;

        /// <summary>
        /// bg height while collapsed; bgOriginHeight is used while expanded.
        /// </summary>
        private int bgHeight = 76;
        private int bgOriginHeight = 842;

        private System.Collections.Generic.List<GameObject> itemsObjects = new System.Collections.Generic.List<GameObject>();


        private System.Collections.Generic.List<GameObject> selectTeamItemsObjects =
            new System.Collections.Generic.List<GameObject>();

        void Start()
        {
            allTypeButton.onClick.AddListener(OnAllTypeButtonClick);
            Blocker.onClick.AddListener(OnBlockerClick);
            Blocker.gameObject.SetActive(false);
        }

        //入口
        public void InitView(bool isOffice)
        {
            if (isOffice)
            {
                // Assigned before InitScrollRect runs, because InitScrollRect ends with
                // ShowSelection, which uses it.
                currentScrollRect = scrollRect.gameObject;
                slectTeamScrollRect.gameObject.SetActive(false);
                // Type buttons are created once per view; later office calls reuse them.
                if (!isInitedScrollRect)
                {
                    isInitedScrollRect = true;
                    InitScrollRect();
                }
                var characterTypeList = HeroManagerModel.Instance.CharacterTypeTemplateList;
                // An empty type list leaves the label unchanged.
                if (characterTypeList.Length > 0)
                {
                    SelectClassText.text = characterTypeList[0].Name;
                }
                // Fired on every office entry, not only when the buttons are first built.
                TypeItemButton.SelectItemEvent.Invoke(0);
                bg.gameObject.SetActive(true);
            }
            else
            {
                currentScrollRect = slectTeamScrollRect.gameObject;
                scrollRect.gameObject.SetActive(false);
                bg.gameObject.SetActive(false);
            }
            // Both modes start with the list hidden.
            currentScrollRect.SetActive(false);
        }

        private void InitScrollRect()
        {
            //初始滚动条高度
            bg.sizeDelta = new Vector2(bg.sizeDelta.x, bgHeight);
            scrollRect.gameObject.SetActive(true);

            CharacterTypeTemplate[] characterTypeList = HeroManagerModel.Instance.CharacterTypeTemplateList;

            float h = 0;
            for (int i = 0; i < characterTypeList.Length; i++)
            {
                GameObject typeItemButton = Utils.AddChild(Items.gameObject, typeItemButtonPrefab);
                typeItemButton.transform.localPosition = Vector3.zero;
                // Copy of i for the callback: the sprite arrives later, and a lambda that captured
                // i would see its final value.
                int i1 = i;
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                    Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                    characterTypeList[i].Icon,
                    s =>
                    {
                        typeItemButton.GetComponent<TypeItemButton>()
                        .InitTypeItemButton(characterTypeList[i1].Id, s, characterTypeList[i1].Name);
                    });

                // Only the last button's preferred height is read; all buttons are expected to
                // share it.
                if (i == characterTypeList.Length - 1)
                {
                    h = typeItemButton.GetComponent<LayoutElement>().preferredHeight;
                }
                itemsObjects.Add(typeItemButton);
            }

            TypeItemButton.SelectItemEvent.Invoke(0);

            //自动计算Item的大小，（宽，高）
            float height = h*(characterTypeList.Length+5);

            // The content height is one item height times (count + 5): 6 types at height 80 give
            // 880. With no types h stays 0 and the height is 0.
            Items.GetComponent<RectTransform>().sizeDelta = new Vector2(Items.GetComponent<RectTransform>().sizeDelta.x, height);
            // Starts collapsed, which also sets bg back to bgHeight.
            ShowSelection(false);
        }

        private void OnDisable()
        {
        }

        #region EventHandle

        /// <summary>
        /// 点击全部分类
        /// </summary>
        public void OnAllTypeButtonClick()
        {
            //点击下拉菜单
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);

            // Toggles against the stored state, so repeated header clicks alternate between
            // expanded and collapsed.
            ShowSelection(!isExpand);
        }

        /// <summary>
        /// 展开全部分类选项
        /// </summary>
        /// <param name="isShow"></param>
        public void ShowSelection(bool isShow)
        {
            isExpand = isShow;
            if (isExpand)
            {
                bg.sizeDelta = new Vector2(bg.sizeDelta.x, bgOriginHeight);
                allTypeTopIcons.SetActive(true);
                allTypeTopIconx.SetActive(false);
            }
            else
            {
                bg.sizeDelta = new Vector2(bg.sizeDelta.x, bgHeight);
                allTypeTopIcons.SetActive(false);
                allTypeTopIconx.SetActive(true);
            }
            currentScrollRect.gameObject.SetActive(isExpand);
            // The blocker is active exactly while the list is expanded, so the next click outside
            // the list reaches OnBlockerClick and collapses it.
            Blocker.gameObject.SetActive(isExpand);
        }

        private void OnBlockerClick()
        {
            //点击阻挡Button
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            ShowSelection(false);
        }

        #endregion
    }
}
