/*
 * Shows one guild-home function tile and decides what a tap on it does. InitItemView picks this
 * tile's entry from the shared function list by its own enum value, then fills the labels, the
 * lock overlay and the grey tint. A new-application event, heard only while the tile is enabled,
 * refreshes the red dot. A tap warns when the function is locked and otherwise asks GuildHomeView
 * to open the matching screen.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Guild {
    public class GuildHomeItemView : MonoBehaviour {
        /// <summary>
        /// Set per tile; its integer value is the index used to read this tile's entry from the
        /// function data list.
        /// </summary>
        public GuildFunctionId GuildFunctionEnum;

        #region inspector 
        [SerializeField]
        private Text _lockInfoText;
        [SerializeField]
        private Text _nameLabel;
        [SerializeField]
        private GameObject _lockNode;

        [SerializeField]
        private GameObject _GrayNode;
        [SerializeField]
        private GameObject _redPointObj;


        [SerializeField]
        private Button _myButton;

        #endregion
        /// <summary>
        /// Null until InitItemView runs, so InitItemView must come before any button click.
        /// </summary>
        private GuildFunctionData _data;

        private void Awake() {
            _myButton.onClick.AddListener(MyButtonClick);
        }
        /// <summary>
        /// Subscribing here and unsubscribing in OnDisable keeps a hidden or destroyed tile from
        /// reacting to new-application events.
        /// </summary>
        private void OnEnable() {
            SingletonBase<GlobalMessage>.Instance.NewGuildApplication.AddListener(UpdateApplyRed);
        }

        private void OnDisable() {
            SingletonBase<GlobalMessage>.Instance.NewGuildApplication.RemoveListener(UpdateApplyRed);
        }

        private void UpdateApplyRed() {
            _redPointObj.SetActive(RedDotManager.GetGuildRedDot(GuildFunctionEnum));
        
        }
        //根据枚举对应  将数据赋予对应的每一项
        public void InitItemView(List<GuildFunctionData>  datas) {
            // Indexes by enum value: a tile whose enum value is 3 reads datas[3], so the list must
            // hold an entry at every enum value used by a tile.
            _data = datas[(int)GuildFunctionEnum];

            _lockInfoText.text = _data.LockInfo;
            _nameLabel.text = _data.Name;
            _lockNode.SetActive(_data.IsLock);
            if (_data.IsLock) {
                _GrayNode.SetChildUIToGrayColor();
            } else {
                _GrayNode.SetChildUIToNormalColor();
            }
            UpdateApplyRed();
        }


        private void MyButtonClick() {
            // The quit-lock check comes first, so when both flags are set the quit-lock tip is
            // shown instead of the function's own lock text.
            if (_data.IsQuitLock) {
                TipsUtility.WarningTips(TxtConst.Instance.GuildQuitLockTip);   
                return;
            }else if (_data.IsLock) {
                TipsUtility.WarningTips(_data.LockInfo);
                return;
            }
            GuildHomeView.Instance.EnterFunctionInterface(GuildFunctionEnum);
            

        
        
        }

    

    }
}
