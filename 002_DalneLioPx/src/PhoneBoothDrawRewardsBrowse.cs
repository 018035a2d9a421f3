/*
 * Lists the rewards a phone booth draw can give, in tabs, reusing one pool of item views across
 * tab switches. The static Craete loads the prefab, parents it without moving its local layout and
 * calls InitView, which records whether this is the diamond draw and picks the first tab.
 * ChangeShowType then switches the labels and rebuilds the list through UpdateView. The item views
 * created here stay in _itemList until the window is destroyed, when each one resets its character
 * shaders.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class PhoneBoothDrawRewardsBrowse : MonoBehaviour
    {
        
        public GameObject[] _openLabels;
        public GameObject[] _closeLabels;
        public Button _closeBtn;
        public Transform _itemParent;
        public GameObject _itemPrefab;
        public GameObject canGetHeroTabObj;

        private int currentShowType;
        private List<PhoneBoothDrawRewardsBrowseItemView> _itemList = new List<PhoneBoothDrawRewardsBrowseItemView>();
        private bool _isDiamondDraw = true;

        void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
        }

        /// <summary>
        /// Tab index openType has its open label shown and every other index shows its closed label
        /// instead, e.g. openType 1 with three tabs shows open label 1 and closed labels 0 and 2.
        /// </summary>
        private void _setLabelView(int openType)
        {
            for (int i = 0; i < _openLabels.Length; i++)
            {
                _openLabels[i].gameObject.SetActive(i == openType);
            }
            for (int i = 0; i < _closeLabels.Length; i++)
            {
                _closeLabels[i].gameObject.SetActive(i != openType);
            }
        }

        void OnDestroy()
        {
            for (int i = 0; i < _itemList.Count; i++)
            {
                _itemList[i].ShaderReset();
            }
        }

        public void ChangeShowType(int showType)
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonTab);
            this.currentShowType = showType;
            this._setLabelView(showType);
            UpdateView();
        }

        public static GameObject Craete(Transform parent, bool isDiamondDraw)
        {
            var s = Resources.Load<GameObject>("PhoneBooth/PhoneBoothDrawRewardsBrowse");
            var instaceObj = GameObject.Instantiate(s);
            instaceObj.transform.SetParent(parent, false);
            instaceObj.GetComponent<PhoneBoothDrawRewardsBrowse>().InitView(isDiamondDraw);
            return instaceObj;
        }

        private void InitView(bool isDiamondDraw)
        {
            this._isDiamondDraw = isDiamondDraw;
            // The hero tab exists only for diamond draws, so diamond draws start on hero tab 0 and
            // gold draws start on tab 1; both paths play the tab sound through ChangeShowType.
            canGetHeroTabObj.SetActive(isDiamondDraw);
            if (isDiamondDraw)
            {
                ChangeShowType(0);
            }
            else
            {
                ChangeShowType(1);
            }
        }

        public void UpdateView()
        {
            for (int i = 0; i < _itemList.Count; i++)
            {
                _itemList[i].gameObject.SetActive(false);
            }
            List<ItemModel> models  = new List<ItemModel>();
            // Gold draws always show the gold item list whatever the current tab; diamond draws
            // show heroes on tab 0 and items on any other tab.
            if (_isDiamondDraw)
            {
                if (currentShowType == 0)
                {
                    models = SingletonBase<DrawCardModel>.Instance.DiamondHeroItemModels;
                }
                else
                {
                    models = SingletonBase<DrawCardModel>.Instance.DiamondItemItemModels;
                }
            }
            else
            {
                models = SingletonBase<DrawCardModel>.Instance.GoldItemItemModels;
            }
            // Pooled views are refilled and shown before new ones are made, e.g. with 5 pooled
            // views and 3 models, views 0 to 2 are reused and 3 to 4 stay hidden; with 7 models,
            // two new views are added to the pool.
            for (int i = 0; i < models.Count; i++)
            {
                if (i < _itemList.Count)
                {
                    _itemList[i].InitView(models[i]);
                    _itemList[i].gameObject.SetActive(true);
                }
                else
                {
                    var itemObj = _itemParent.AddChild(_itemPrefab);
                    var itemView = itemObj.GetComponent<PhoneBoothDrawRewardsBrowseItemView>();
                    itemView.InitView(models[i]);
                    _itemList.Add(itemView);
                }
            }
        }

        void Start()
        {
            _closeBtn.onClick.AddListener(CloseBtn_Click);
        }

        void CloseBtn_Click()
        {
            Destroy(this.gameObject);
        }
    }
}
