/*
 * Shows the next feature unlock for the player's current level. It fetches the nearest unlock
 * template and hides the view when there is none, otherwise it fills the title, a level
 * description and an icon prefab placed under a fixed parent. The last template shown and its icon
 * instance are cached, so a repeated call rebuilds only when a different template comes back.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ HomeNewTipView ")]
    public class HomeNewTipView : MonoBehaviour
    {
        /// <summary>
        /// 标题
        /// </summary>
        [SerializeField]
        private Text _titleTex;
        /// <summary>
        /// 描述
        /// </summary>
        [SerializeField]
        private Text _describeText;
        /// <summary>
        /// 图标父类
        /// </summary>
        [SerializeField]
        private RectTransform _iconImgBasePos;
        /// <summary>
        /// 上次显示的解锁模板
        /// </summary>
        private PlayerTemplate _lasTemplate;
        /// <summary>
        /// 子图片的gameObject引用
        /// </summary>
        private GameObject _lastIconGo;
        /// <summary>
        /// 外部调用更新解锁提示
        /// </summary>
        public void UpdateUnlockInfo()
        {
            PlayerTemplate template = UnlockManager.GetNearPlayerLevelUnlockInfo(PlayerModel.Instance.Level);
            if(template == null)
            {
                gameObject.SetActive(false);
                return;
            }
            gameObject.SetActive(true);
            // Reference equality with the cached template means the text and icon are already in
            // place; only the reactivation above happens.
            if(_lasTemplate == template)
            {
                return;
            }
            _lasTemplate = template;

            // Drop the previous icon instance so icons do not pile up under the parent.
            if(_lastIconGo != null)
            {
                Destroy(_lastIconGo);
            }
            _titleTex.text = template.UnlockInfo;
            _describeText.text = string.Format(TxtConst.Instance.FuncitonUnlockTipFormatStr, template.Level);
            GameObject go = Resources.Load<GameObject>(string.Format("{0}{1}", "Home/HomeNew/", template.Icon));
            // _lasTemplate was already updated, so a missing icon is not retried while the same
            // template stays current.
            if(go == null)
            {
                Debug.LogWarning("Icon image does not exist!");
                return;
            }
            _lastIconGo = Object.Instantiate<GameObject>(go);
            RectTransform rt = _lastIconGo.GetComponent<RectTransform>();
            rt.SetParent(_iconImgBasePos, false);
        }
    }

}
