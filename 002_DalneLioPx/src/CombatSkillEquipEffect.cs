/*
 * Shows a suit icon effect above a combat unit, which fades out and is destroyed. Create loads the
 * prefab from Resources, parents it at local (0, 310, 0), mirrors it on x for the non-offensive
 * side, sets the main UI sorting layer, fills the icon through Init and destroys the object after
 * 2 seconds. OnEnable fades the glow image out between 0.7 and 1.0 seconds and the whole canvas
 * group between 1.0 and 1.3 seconds, both before that destroy.
 */
namespace DalneLio.Px
{
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

    public class CombatSkillEquipEffect : MonoBehaviour
    {
        [SerializeField]
        private CanvasGroup _canvasGroup;

        [SerializeField]
        private Transform nodeTransform;

        public Image GuangHuanImage;

        [SerializeField]
        private Image _skillEquipIcon;

        [SerializeField]
        private int yTargetDistance;

        private bool officive = true;

        private void Awake()
        {
            // The icon stays hidden until Init has assigned a sprite.
            _skillEquipIcon.gameObject.SetActive(false);
        }
        private void OnEnable()
        {
            GuangHuanImage.DOFade(0, 0.3f).SetDelay(0.7f);

                DOVirtual.DelayedCall(1, () =>
                {
                    _canvasGroup.DOFade(0, 0.3f);
                },true);
        }

        /// <summary>
        /// UI飘技能装备特效
        /// </summary>
        /// <param name="offensive">是否攻击方</param>
        /// <param name="parent">父节点</param>
        /// <param name="position">初始坐标</param>
        /// <param name="suitID">套装ID</param>
        public static void Create(bool offensive, Transform parent, Transform position,int suitID)
        {
            GameObject recoveryObj = Resources.Load<GameObject>(Const.SkillEquipEffectPrefab);

            GameObject allEffect = (GameObject)Instantiate(recoveryObj);
            allEffect.transform.SetParent(parent);
            allEffect.transform.localPosition = new Vector3(0, 310, 0);
            allEffect.transform.localScale = new Vector3(!offensive ? -1 : 1, 1, 1);
            allEffect.GetComponent<Canvas>().overrideSorting = true;
            allEffect.GetComponent<Canvas>().sortingLayerName =
                SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            allEffect.GetComponent<CombatSkillEquipEffect>().Init(suitID);
            DestroyObj(allEffect);
        }

        private static void DestroyObj(GameObject fxObj)
        {
            Destroy(fxObj, 2);
        }

        /// <summary>
        /// 设置表现
        /// </summary>
        /// <param name="id">套装ID</param>
        public void Init(int id)
        {
            // The path is built from the suit id, so 12 loads skillEquipIcon_12 from
            // SkillEquip/SkillEquipIcon. If no such sprite exists, Resources.Load returns null and
            // the image is left with a null sprite.
            _skillEquipIcon.sprite = Resources.Load<Sprite>("SkillEquip/SkillEquipIcon/skillEquipIcon_" + id);
            _skillEquipIcon.gameObject.SetActive(true);
        }
    }
}
