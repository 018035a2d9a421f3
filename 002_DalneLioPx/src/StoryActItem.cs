/*
 * A list entry for one story act. Init stores the act, shows its boss head if it has one, finds
 * its child widgets by name and colors the stars. It also wires the entry to open the act through
 * StoryMainView, sets the title, offers a chest button when a first reward is waiting, and locks
 * the entry while the act is not unlocked. The chest button asks StoryManagerModel for the reward
 * and hides itself on success.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ StoryActItem ")]
    public class StoryActItem : MonoBehaviour
    {
        private Text lbl_itemName;

        private GameObject _star;

        private GameObject _lock;

        private Button btn_item;

        private Button btn_chest;
        public Image _bossImage;
        public GameObject _bossImageGO;
        StoryActData actData;
        
        /// <summary>
        /// Requires children named lbl_name, Stars, img_lock and btn_chest, plus a Button on this
        /// object. Everything after it in Init depends on these fields, while ShowBossHead uses
        /// only the public image fields and can run earlier.
        /// </summary>
        private void InitView()
        {
            lbl_itemName = transform.FindChild("lbl_name").GetComponent<Text>();
            _star = transform.FindChild("Stars").gameObject;
            _lock = transform.FindChild("img_lock").gameObject;
            btn_item = this.transform.GetComponent<Button>();
            btn_chest = transform.FindChild("btn_chest").GetComponent<Button>();
        }

        public void Init(int id, StoryActData act)
        {
            actData = act;
            ShowBossHead(actData);
            InitView();
            SetStar(act.GetStarSum());
            btn_item.onClick.AddListener(() =>
            {
                StartGame(act.Id);
            });

            ChapterName(id);
            ShowChest(act);
            if (act.Unlock)
            {
                _lock.gameObject.SetActive(false);
                btn_item.interactable = true;
            }
            else
            {
                _lock.gameObject.SetActive(true);
                btn_item.interactable = false;
            }
        }

        void SetStar(int star)
        {
            // Child i gets the gold sprite when i + 1 <= star; with three children and star 1 the
            // row is gold, silver, silver.
            for (int i = 0; i < _star.transform.childCount; i++)
            {
                if (i + 1 <= star)
                {
                    _star.transform.GetChild(i).GetComponent<Image>().sprite = StoryMainView.Instance.StarGold;
                }
                else
                {
                    _star.transform.GetChild(i).GetComponent<Image>().sprite = StoryMainView.Instance.StarSilvery;
                }
            }
        }
        private void ChapterName(int actId)
        {
            // The title fills TxtConst.CombatList with the id given to Init, which may differ from
            // the act's own Id.
            lbl_itemName.text = string.Format(TxtConst.Instance.CombatList, actId);

        }
        private void ShowChest(StoryActData actData)
        {
            // Same rule as the map node: a passed act with a first reward that has not been
            // collected.
            if (actData.HaveFirstReward && actData.Passed && !actData.GotReward)
            {
                btn_chest.gameObject.SetActive(true);
                btn_chest.onClick.AddListener(() =>
                {
                    SingletonBase<StoryManagerModel>.Instance.GetStoryReward(actData.Id, OnGetStoryReward);
                });
            }
            else
            {
                btn_chest.gameObject.SetActive(false);
            }
        }
        void OnGetStoryReward(bool isSuccess, List<DalneLio.Px.Item.ItemModel> items, string msg)
        {
            // On failure the button stays visible for another try and the message is not shown.
            if (isSuccess)
            {
                StoryMainView.Instance.ShowAwardWindow(items, Const.FirstAwardWindowTitle);
                btn_chest.gameObject.SetActive(false);
            }
        }


        void StartGame(int actId)
        {
            StoryMainView.Instance.OpenAct(actId);
        }

        void ShowBossHead(StoryActData actData)
        {
            // A value of -1 or lower hides the boss image. Otherwise the sprite name is
            // Const.AssetNameHead followed by the number, so 3 gives that prefix plus "3". The
            // image object is shown at once, and the sprite is set whenever the loader calls back.
            if (actData.ShowBossHead> -1)
            {
                Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + actData.ShowBossHead, (s) =>
                {
                    _bossImage.sprite = s;
                });
                _bossImageGO.SetActive(true);
            }
            else
            {
                _bossImageGO.SetActive(false);
            }
        }
    }
}
