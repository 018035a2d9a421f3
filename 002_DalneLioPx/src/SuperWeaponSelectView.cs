/*
 * Hosts the super weapon selection list as a node view. Each open or resume builds the list
 * entries once from the manager's super weapons and re-initializes all of them. Opening plays a
 * background and foreground animation and enables the close button when it ends. Closing animates
 * out and disables the button. The close button is wired in Start and unwired in OnDestroy.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;

namespace DalneLio.Px
{
    /// <summary>
    /// 封神界面——选择封神界面
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ SuperWeapon ")]
    public class SuperWeaponSelectView : NodeView
    {
        [SerializeField] private CanvasGroup _backGround;
        [SerializeField] private Transform _foreGround;
        [SerializeField] private Transform _content;
        [SerializeField] private GameObject _oriSuperWeaponSelectItemGo;
        [SerializeField] private Button _closeBtn;
        public Image _hotImage;

        /// <summary>
        /// Entries are created only on the first InitItems call and reused afterwards.
        /// </summary>
        private List<GameObject> _superWeaponSelectItemGoList = new List<GameObject>(); 

        public void Init()
        {
            InitItems();
        }

        public void InitItems()
        {
            if (_superWeaponSelectItemGoList.Count == 0)
            {
                foreach (var i in SingletonBase<SuperWeaponManagerModel>.Instance.SuperWeapons)
                {
                    var item = Instantiate(_oriSuperWeaponSelectItemGo);
                    item.transform.SetParent(_content, false);
                    item.transform.localScale = Vector3.one;
                    _superWeaponSelectItemGoList.Add(item);
                }
            }

            for (int i = 0; i < _superWeaponSelectItemGoList.Count; i++)
            {
                // Entry i is paired with the manager's super weapon at index i, so the manager's
                // list must hold at least as many weapons as there are entries.
                _superWeaponSelectItemGoList[i].GetComponent<SuperWeaponSelectItem>().Init(SingletonBase<SuperWeaponManagerModel>.Instance.SuperWeapons[i], this);
            }
        }


        #region NodeView

        private void Start()
        {
            // The sprite is taken from the other-UI bundle and assigned in the load callback.
            AssetBundleLoader.Instance.GetAssetFromLoadedBundle<Sprite>(AssetBundleLoader.Instance.BundleDic[Const.OtherUIBundleName], "activity_bg_resourcefight", s =>
            {
                _hotImage.sprite = s;
            });
            _closeBtn.onClick.AddListener(OnClickCloseBtn);
        }

        void OnDestroy()
        {
            _closeBtn.onClick.RemoveListener(OnClickCloseBtn);
        }

        /// <summary>
        /// The close button becomes interactable only when the open animation completes, right
        /// after the caller's callback runs.
        /// </summary>
        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            

            Init();

            AnimationUtility.AnimaBGfdFGrise(_foreGround.gameObject, _backGround, Vector3.zero, () =>
            {
                callback();
                _closeBtn.interactable = true;
            });

            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
        }

        public override void OnResume(UnityEngine.Events.UnityAction callback)
        {
            Init();
            base.OnResume(callback);
        }

        public override void OnClose (UnityEngine.Events.UnityAction callback)
		{
			AnimationUtility.AnimaBGfdFGdecraece (_foreGround.gameObject, _backGround, () => 
				{
					_closeBtn.interactable = false;
					callback();
				});
				
		}
		#endregion

        public void OnClickCloseBtn()
        {
            // Disabled at once so the button cannot be clicked again while the close is in
            // progress.
            _closeBtn.interactable = false;
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonOut);
            GeneralView.Instance.CloseCurrentNodeView();
        }
    }
}
