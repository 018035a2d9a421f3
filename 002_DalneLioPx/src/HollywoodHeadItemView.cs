/*
 * A hero portrait button in the Hollywood list. Init stores the hero ID and loads the head sprite
 * from the already loaded character bundle. It grays the item and hides the red dot unless the
 * hero is unlocked. A negative ID leaves the item blank and ignores clicks. Start adds a single
 * listener that passes the stored ID to the click action.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class HollywoodHeadItemView : MonoBehaviour
    {
        // 武将头像
        public Image _headIcon;

        // 红点
        public GameObject _redPointIcon;

        private UnityEngine.Events.UnityAction<int> _ClickAction;

        private int _heroID;

        void Start()
        {
            
            Button button = GetComponent<Button>();

            button.onClick.AddListener(() =>
            {
                // Negative IDs mark empty slots, so clicks on them are ignored.
                if (_heroID >= 0)
                {
                    _ClickAction.SafeInvoke(_heroID);
                }
            });
        }

        public void Init(int heroID, UnityEngine.Events.UnityAction<int> clickAction)
        {
            // The dot is cleared first, so an item set up with a negative ID shows no dot.
            _redPointIcon.SetActive(false);

            _heroID = heroID;

            if (heroID < 0)
            {
                return;
            }

            _ClickAction = clickAction;

            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + heroID, (s =>
            {
                _headIcon.sprite = s;
            }));
            
            _redPointIcon.SetActive(RedDotManager.GetHollywoodHeroRedDot(heroID));

            // Locked heroes are grayed with no dot; unlocked ones are set back to normal colour
            // and the dot is read again.
            if (SingletonBase<HeroManagerModel>.Instance.GetHeroModelById(heroID).UnlockStatus != GeneralUnlockStatus.Unlocked)
            {
                gameObject.SetChildUIToGrayColor();
                _redPointIcon.SetActive(false);
            }
            else
            {
                gameObject.SetChildUIToNormalColor();
                _redPointIcon.SetActive(RedDotManager.GetHollywoodHeroRedDot(heroID));
            }
        }

        /// <summary>
        /// Unity calls Reset in the editor when the component is added or reset. It takes the icon
        /// from child 0 and the dot from child 1.
        /// </summary>
        void Reset()
        {
            _headIcon = transform.GetChild(0).gameObject.GetComponent<Image>();
            _redPointIcon = transform.GetChild(1).gameObject;
        }
    }
}
