/*
 * Holds serialized references for an info panel: title, level, icon, close button, the storage
 * remaining label and amount, and the remaining time text. No behaviour is defined on them here.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using I2.Loc;
using DalneLio.Px.Home;
namespace DalneLio.Px.Home
{
    [AddComponentMenu("DalneLio/Px/Home/ PopcornAndStorehouseInfoView ")]
    public class PopcornAndStorehouseInfoView : MonoBehaviour
    {
        [SerializeField]
        private Text titleNameText;
        [SerializeField]
        private Text levelText;
        [SerializeField]
        private Image iconImage;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Text warehouseLabel;//仓库剩余量标签
        [SerializeField]
        private Text warehouseText;//剩余量
        [SerializeField]
        private Text remainTimeText;//剩余时间
    }
}
