/*
 * Fills one row of a list of places to get a material from a loot-source record, and sends the
 * player there when the row's button is pressed. InitItemView stores the record in myData and
 * branches on its Type. Other rows show a title and info text with the goto button active. Story
 * rows show the act name, the stage index and name, an attempt counter for hard stages, a lock
 * state and a reward preview built from icon children under rewardParent. OnClick later reads the
 * same myData, opens the matching node view and then closes GettingMaterialResourceView.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class GettingMaterialResourceItem : MonoBehaviour
    {
        [SerializeField]
        private Button gotoButton;
        [SerializeField]
        private Text itemNameText;
        [SerializeField]
        private Text zhuxianNameText;
        [SerializeField]
        private Text zhuxianRemainTimesText;
        [SerializeField]
        private Text otherInfoText;
        public GameObject zhuxianNode;
        public GameObject otherNode;
        /// <summary>
        /// 前往按钮的Go
        /// </summary>
        public GameObject gotoObj;
        /// <summary>
        /// 关卡锁头的Go
        /// </summary>
        [SerializeField]
        private GameObject lockObj;

        [SerializeField]
        private Transform rewardParent;
        [SerializeField]
        private Image typeIcon;
        /// <summary>
        /// Set by InitItemView and read by OnClick; until InitItemView has run, a press only plays
        /// the click sound.
        /// </summary>
        private BaseLootSourceData myData;
        private void Awake()
        {
            // The listener is added once per component, so repeated InitItemView calls reuse it
            // and OnClick always acts on the latest myData.
            gotoButton.onClick.AddListener(OnClick);
        }

        /// <summary>
        /// For Other records the type icon is set here, and for Story records ShowStoryItem picks
        /// it from IsHard. An unknown Type only logs an error and leaves both nodes as they were,
        /// though myData is still replaced.
        /// </summary>
        public void InitItemView(BaseLootSourceData data, int index)
        {
            myData = data;
            switch (data.Type)
            {
                case LootSourceType.Other:
                    typeIcon.sprite = ResourcesManager.GetGetResourceIcon(GetResourceType.Normal);
                    // Relies on records tagged Other being OtherLootData instances, since the as
                    // cast yields null otherwise.
                    InitOther(data as OtherLootData);
                    otherNode.SetActive(true);
                    zhuxianNode.SetActive(false);
                    break;
                case LootSourceType.Story:
                    otherNode.SetActive(false);
                    zhuxianNode.SetActive(true);
                    ShowStoryItem(data as StoryActLootData);
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
        }
        private void InitOther(OtherLootData data)
        {
            gotoButton.enabled = true;
            gotoObj.SetActive(true);
            lockObj.SetActive(false);
            itemNameText.text = data.Title;
            otherInfoText.text =data.Info;
        }

        /// <summary>
        /// Reuses the existing children of rewardParent: child i shows preview entry i, children
        /// beyond the list are destroyed, and missing ones are created. Because Destroy takes
        /// effect at the end of the frame, childCount stays fixed during both loops. Example: 5
        /// children and 3 entries re-initialise children 0 to 2 and destroy 3 and 4, and the second
        /// loop starts at 5 and creates nothing; 2 children and 3 entries reuse both and create one
        /// icon.
        /// </summary>
        private void UpdateRewardPreView(StoryActLootData data)
        {
            var actRewardPreviewDatas = StoryManagerModel.Instance.GetActRewardPreviewDatas(data.ActId);
            for (int i = 0; i < rewardParent.childCount; i++)
            {
                var child = rewardParent.GetChild(i).gameObject;
                if (i >= actRewardPreviewDatas.Count)
                {
                    GameObject.Destroy(child);
                }
                else
                {
                    child.GetComponent<ItemIcon>().Init(actRewardPreviewDatas[i].Item);
                    child.GetComponent<LongPress>().enabled = false;
                }
                // Children lacking a LayoutElement get the same 100 by 100 preferred size that
                // newly created icons receive below, so reused and new icons lay out alike.
                if (!child.GetComponent<LayoutElement>())
                {
                    var layoutElement = child.AddComponent<LayoutElement>();
                    layoutElement.preferredHeight = 100;
                    layoutElement.preferredWidth = 100;
                }
            }

            for (int i = rewardParent.childCount; i < actRewardPreviewDatas.Count; i++)
            {
                var newItem = ItemIcon.CreateIcon(actRewardPreviewDatas[i].Item, rewardParent);
                newItem.GetComponent<LongPress>().enabled = false;
                var layoutElement = newItem.gameObject.AddComponent<LayoutElement>();
                layoutElement.preferredHeight = 100;
                layoutElement.preferredWidth = 100;
            }
        }
        private void ShowStoryItem(StoryActLootData data)
        {
            // Shows the counter's parent row only for hard stages. The lock branch below may hide
            // it again, so this line has to come first.
            zhuxianRemainTimesText.transform.parent.gameObject.SetActive(data.IsHard);
            StoryActData storyAct = StoryManagerModel.Instance.GetStoryActDataByActId(data.ActId);
            zhuxianNameText.text = storyAct.Template.Name;
            itemNameText.text = string.Format("{0} {1}", data.StoryTemplate.IndexInfo, data.StoryTemplate.Name);
            //hard 是 挑战难度才会出现次数
            if (data.IsHard)
            {
                typeIcon.sprite = ResourcesManager.GetGetResourceIcon(GetResourceType.PVE);
                // Remaining attempts are the template limit minus storyAct.Times. For example, a
                // limit of 3 with Times 1 gives "2/3" through SetGreenColor, and Times 3 gives
                // "0/3" through SetRedColor.
                var remainTimes = storyAct.Template.Times - storyAct.Times;
                var maxTimes = storyAct.Template.Times;
                var timeText = string.Format("{0}/{1}", remainTimes, maxTimes);
                zhuxianRemainTimesText.text = remainTimes != 0 ? timeText.SetGreenColor(): timeText.SetRedColor();
            }
            else
            { 
                typeIcon.sprite = ResourcesManager.GetGetResourceIcon(GetResourceType.Story);
            }
            UpdateRewardPreView(data);
            //如果是锁住状态
            if (data.IsLock)
            {
                zhuxianRemainTimesText.transform.parent.gameObject.SetActive(false);
                lockObj.SetActive(true);
                gotoButton.enabled = false;
                gotoObj.SetActive(false);
            }
            else
            {
                lockObj.SetActive(false);
                gotoButton.enabled = true;
                gotoObj.SetActive(true);
            }
        }
        private void OnClick()
        {
            // The sound plays before the null check, so a press on a row that was never
            // initialised still makes the click sound.
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            if (myData == null) return;
            switch (myData.Type)
            {
                case LootSourceType.Story:
                    var story = myData as StoryActLootData;
                    // A locked stage opens nothing here, but the view is still closed below.
                    if (!story.IsLock)
                        Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Story
                            , StoryMainView.CreateParam(story.StoryId, story.ActId));
                    break;
                case LootSourceType.Other:
                    var other = myData as OtherLootData;
                    Singleton<GeneralView>.Instance.OpenNodeView(other.Goto);
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
            // GettingMaterialResourceView._Instance must exist whenever a row is clicked.
            GettingMaterialResourceView._Instance.CloseView();
        }
    }
}
