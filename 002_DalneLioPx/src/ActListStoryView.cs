/*
 * Builds one story chapter card. It fills the chapter art, name, difficulty mark and lock mark
 * from a StoryModel, spawns one act item per act into a scrolling side panel, and then scrolls
 * that panel toward the player's progress. InitChapter must run first, because it calls InitView
 * to look up every child node and wire the up and down buttons, and the other methods rely on
 * those fields. CenterChapter and PlayItem slide the side panel in or out, while SetUp and SetDown
 * step the list by one grid row.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ActListStoryView ")]
    public class ActListStoryView : MonoBehaviour
    {
        Image img_Chapter;
        Button m_ChapterBtn;
        Transform img_lock;
        Transform img_Hard;
        Text lbl_ChapterName;
        Transform right;
        Transform actItemPos;

        GameObject _objActItem;
        Transform m_pos;
        StoryModel m_Model;
        float m_ItemHeight;
        float m_spacing;
        Button btn_top;
        Button btn_down;
        int m_ActId;

        /// <summary>
        /// Set in Awake, so GetInstance returns whichever card woke last.
        /// </summary>
        static ActListStoryView instance;

        public static ActListStoryView GetInstance
        {
            get { return instance; }
        }

        #region Unity Messages
        void Awake()
        {
            instance = this;
        }

        // Use this for initialization
        void Start()
        {

        }
        #endregion

        /// <summary>
        /// Looks up children by fixed path names under this object; if a name is not found, reading
        /// a component from the null result throws.
        /// </summary>
        void InitView()
        {
            img_Chapter = base.transform.FindChild("img_chapter").GetComponent<Image>();
            m_ChapterBtn = base.transform.FindChild("img_chapter").GetComponent<Button>();
            img_lock = base.transform.FindChild("img_isOpen").transform;
            img_Hard = base.transform.FindChild("img_difficult").transform;
            lbl_ChapterName = base.transform.Find("CommonBg/BG_top/lbl_chapterName").GetComponent<Text>();

            right = base.transform.FindChild("right").transform;
            btn_top = right.transform.FindChild("btn_up").GetComponent<Button>();
            btn_down = right.transform.FindChild("btn_down").GetComponent<Button>();
            actItemPos = right.Find("Scroll View/Viewport/Content").transform;
            m_pos = base.transform.FindChild("pos_Open").transform;
            _objActItem = Resources.Load(Const.ActItem) as GameObject;
            // The side panel starts hidden until PlayItem or CenterChapter opens it.
            right.gameObject.SetActive(false);
            btn_top.onClick.AddListener(SetUp);
            btn_down.onClick.AddListener(SetDown);
        }

        public void InitChapter(int actId, StoryModel model)
        {
            InitView();

            m_ActId = actId;
            m_Model = model;
            // The chapter sprite is named "BG_S" plus the act id, so act 3 uses "BG_S3". It is
            // fetched from the already loaded story bundle and assigned only when the callback
            // runs.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.StoryBundleName], "BG_S" + actId,
                s =>
                {
                    img_Chapter.sprite = s;
                });
            lbl_ChapterName.text = model.TemplateData.Name;
            // Hard chapters show the hard mark and append a yellow hard tag to the name; all other
            // chapters get the easy tag instead.
            if (model.IsHard)
            {
                img_Hard.gameObject.SetActive(true);
                lbl_ChapterName.text = string.Format("{0}(<color=#FFFF00>{1}</color>)", model.TemplateData.Name, "困难");
            }
            else
            {
                img_Hard.gameObject.SetActive(false);
                lbl_ChapterName.text = string.Format("{0}(<color=#FFFF00>{1}</color>)", model.TemplateData.Name, "简单");
            }

            if (model.Unlock)
            {
                img_lock.gameObject.SetActive(false);
            }
            else
            {
                img_lock.gameObject.SetActive(true);
            }
            // Each act gets an item named after its Id and is shown with a 1-based number, so the
            // third act is numbered 3.
            for (int i = 0; i < model.Acts.Length; i++)
            {
                GameObject actItemNode = GameObject.Instantiate<GameObject>(_objActItem);
                actItemNode.name = string.Format("Act_item_{0}", model.Acts[i].Id);
                actItemNode.transform.SetParent(actItemPos.transform);
                // Scale is reset after reparenting so the item keeps unit scale under the scroll
                // content.
                actItemNode.transform.localScale = Vector3.one;
                StoryActItem tmp = actItemNode.GetComponent<StoryActItem>();
                tmp.Init(i + 1, model.Acts[i]);
            }
            // Runs after all items exist, so the scroll offset matches the filled grid.
            SetActItemPos();
        }

        public void PlayItem(bool isOpen)
        {
            if (isOpen)
            {
                right.gameObject.SetActive(true);
                // Slides over 0.3 seconds to the x position of the pos_Open marker.
                right.transform.DOLocalMoveX(m_pos.localPosition.x, 0.3F);
            }
            else
            {
                // Closing slides back to this card's own local x and hides the panel only after
                // the tween completes.
                right.transform.DOLocalMoveX(base.transform.localPosition.x, 0.3F).OnComplete(() =>
                {
                    right.gameObject.SetActive(false);
                });
            }
        }

        /// <summary>
        /// Moves the content down by one row step, which is cell height plus vertical spacing. With
        /// a height of 120 and spacing of 10, y goes from 0 to -130. SetDown does the reverse.
        /// </summary>
        public void SetUp()
        {
            m_ItemHeight = actItemPos.GetComponent<GridLayoutGroup>().cellSize.y;
            m_spacing = actItemPos.GetComponent<GridLayoutGroup>().spacing.y;
            float y = actItemPos.localPosition.y - m_ItemHeight - m_spacing;
            actItemPos.localPosition = new Vector3(0, y, 0);
        }

        public void SetDown()
        {   
            m_ItemHeight = actItemPos.GetComponent<GridLayoutGroup>().cellSize.y;
            float spacing = actItemPos.GetComponent<GridLayoutGroup>().spacing.y;
            float y = actItemPos.localPosition.y + m_ItemHeight + spacing;
            actItemPos.localPosition = new Vector3(0, y, 0);
        }

        /// <summary>
        /// Hands this card's act id to StoryMainView as the current chapter.
        /// </summary>
        public void ChapterBtnClick()
        {
            StoryMainView.Instance.SetCurChapter(m_ActId);
        }

        /// <summary>
        /// passIndex becomes the index of the first locked act, or stays 0 when every act is
        /// unlocked.
        /// </summary>
        void SetActItemPos()
        {
            int passIndex=0;
            for (int i = 0; i < m_Model.Acts.Length; i++)
            {
                if(!m_Model.Acts[i].Unlock)
                {
                    passIndex = i; 
                    break;
                }
            }
            if (passIndex != m_Model.Acts.Length)
            {
                m_ItemHeight = actItemPos.GetComponent<GridLayoutGroup>().cellSize.y;
                m_spacing = actItemPos.GetComponent<GridLayoutGroup>().spacing.y;
                // Only a first locked act past index 4 scrolls the list. With passIndex 7 and a
                // 130 row step, y = 130 * 2 = 260, which pushes earlier rows above the view.
                if (passIndex > 4)
                {
                    float y = (m_ItemHeight + m_spacing) * (passIndex - 5);
                    actItemPos.localPosition = new Vector3(0, y, 0);
                }
            }
            // When the last act is unlocked but not passed, this overrides the earlier offset and
            // scrolls to that act's row. For example, 10 acts with a 130 step give y = 1170.
            if (m_Model.Acts[m_Model.Acts.Length - 1].Unlock && !m_Model.Acts[m_Model.Acts.Length - 1].Passed)
            {   
                m_ItemHeight = actItemPos.GetComponent<GridLayoutGroup>().cellSize.y;
                m_spacing = actItemPos.GetComponent<GridLayoutGroup>().spacing.y;
                float y = (m_ItemHeight + m_spacing) *(m_Model.Acts.Length-1);
                actItemPos.localPosition = new Vector3(0, y, 0);
            }
        }

        /// <summary>
        /// Shows or hides the panel and the chapter name together, then runs the matching slide.
        /// </summary>
        public void CenterChapter(bool isCenter)
        {
            if (isCenter)
            {
                right.gameObject.SetActive(true);
                lbl_ChapterName.gameObject.SetActive(true);
                PlayItem(isCenter);
            }
            else
            {
                right.gameObject.SetActive(false);
                lbl_ChapterName.gameObject.SetActive(false);
                PlayItem(isCenter);
            }
        }
    }
}
