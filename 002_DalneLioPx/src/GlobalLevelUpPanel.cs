/*
 * Fills and shows a level-up popup from an old and a new level. It shows level labels, the popcorn
 * cap at both levels, the popcorn reward summed over every gained level, and unlock tags with
 * icons for up to the first three gained levels. OnClose destroys the instantiated icons, hides
 * the panel and runs the close action stored by Show.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px {
    [AddComponentMenu("DalneLio/Px/ GlobalLevelUpPanel ")]
    public class GlobalLevelUpPanel : Singleton<GlobalLevelUpPanel> {

        [SerializeField]
        private Text _oldPlayerLevel;
        [SerializeField]
        private Text _newPlayerLevel;
        [SerializeField]
        private Text _newHeroLevel;
        [SerializeField]
        private Text _oldHeroLevel;
        [SerializeField]
        private Text _popcorn;
        [SerializeField]
        private Text _newPopcorn;
        [SerializeField]
        private Text _oldPopcorn;
        [SerializeField]
        private Text[] _unlockTags;
        [SerializeField]
        private GameObject[] _unlockImgs;

        [SerializeField]
        private GameObject _panel;

        private Action _onCloseAction;

        private void OnDestroy() {
        }

        void Start() {
        }

        public void Show(int oldLevel, int newLevel, System.Action onClose) {
            _oldPlayerLevel.text = string.Format(TxtConst.Instance.PlayerLevel, oldLevel);
            _newPlayerLevel.text = string.Format(TxtConst.Instance.PlayerLevel, newLevel);
            // The hero level labels reuse the player level format and the same two numbers.
            _newHeroLevel.text = string.Format(TxtConst.Instance.PlayerLevel, newLevel);
            _oldHeroLevel.text = string.Format(TxtConst.Instance.PlayerLevel, oldLevel);
            _oldPopcorn.text = SingletonBase<TemplateCenter>.Instance.GetPopcotnMax(oldLevel).ToString();
            _newPopcorn.text = SingletonBase<TemplateCenter>.Instance.GetPopcotnMax(newLevel).ToString();
            // Every tag is hidden first, so tags from an earlier Show don't linger.
            for (int i = 0; i < _unlockTags.Length; i++) {
                _unlockTags[i].gameObject.SetActive(false);
            }

            int popcornNum = 0;
            int disValue = newLevel - oldLevel;
            int num = 0;
            // The loop runs once per gained level; old 5 and new 8 give levels 6, 7 and 8. Each
            // level adds its popcorn reward. Only i 0..2 checks unlocks, and a level with empty
            // unlock text skips without using a slot, so num counts the filled slots.
            for (int i = 0; i < disValue; i++) {
                popcornNum += SingletonBase<PlayerModel>.Instance.GetLevelUpRewardPopcornNum(oldLevel + 1 + i);
                if (i <= 2) {
                    var t = SingletonBase<PlayerModel>.Instance.GetLevelUpUnlockSystemInfo(oldLevel + 1 + i);
                    string text = t.UnlockInfo;
                    if (text.IsNullOrEmpty()) {
                        continue;
                    }
                    _unlockTags[num].gameObject.SetActive(true);
                    _unlockTags[num].text = text;
                    // The icon prefab is loaded from Resources under Home/HomeNew by the icon
                    // name; if none is found, the slot shows only its text.
                    var root = Resources.Load<GameObject>("Home/HomeNew/" + t.Icon);
                    if (root != null) {
                        var go = Instantiate(root);
                        go.transform.SetParent(_unlockImgs[num].transform, false);
                    }
                    num++;
                }
            }
            _popcorn.text = popcornNum.ToString();
            _onCloseAction = onClose;
            _panel.SetActive(true);
        }

        /// <summary>
        /// Only the first child of each slot is destroyed, matching the single icon Show adds per
        /// filled slot.
        /// </summary>
        public void OnClose() {
            Debug.Log("OnClose");
            for (int i = 0; i < _unlockImgs.Length; i++) {
                if (_unlockImgs[i].transform.childCount > 0) {
                    Destroy(_unlockImgs[i].transform.GetChild(0).gameObject);
                }
            }
            _panel.SetActive(false);
            _onCloseAction.Invoke();
        }
    }
}
