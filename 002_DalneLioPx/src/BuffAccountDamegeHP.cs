/*
 * Spawns an icon with a floating number that rises and then removes itself. Create loads the
 * prefab from Resources, parents it, copies the anchor's world position, mirrors it on x for the
 * non-offensive side, puts its canvas on the main UI sorting layer and fills it through Init.
 * OnEnable starts the rise as soon as the object is active and destroys the object when the 1.5
 * second tween ends; Create also schedules a destroy after 2 seconds.
 */
namespace DalneLio.Px {
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

    [AddComponentMenu("DalneLio/Px/ BuffAccountDamegeHP ")]
    public class BuffAccountDamegeHP : MonoBehaviour
    {
        [SerializeField]
        private CanvasGroup _canvasGroup;

        [SerializeField]
        private Transform nodeTransform;

        [SerializeField]
        private Image _buffDamageImage;
        [SerializeField]
        private Text _buffDamageText;

        [SerializeField]
        private int yTargetDistance;

        private bool officive = true;

        private const float DisplayTime = 1.5f;

        private void OnEnable()
        {
            // The target Y is this object's own local Y plus yTargetDistance, read when OnEnable
            // runs. When the object comes from Create, that read happens during Instantiate,
            // before SetParent and the position are applied.
            nodeTransform.DOLocalMoveY(transform.localPosition.y + yTargetDistance, DisplayTime)
                .SetEase(Ease.InCubic)
                .OnComplete(() =>
                {
                    Destroy(gameObject);
                });

       

        }

        /// <summary>
        /// UI飘Buff扣血
        /// </summary>
        /// <param name="offensive">是否攻击方</param>
        /// <param name="parent">父节点</param>
        /// <param name="position">初始坐标</param>
        /// <param name="value">扣血的数值</param>
        public static void Create(bool offensive, Transform parent, Transform position,Sprite icon, int value)
        {
            GameObject recoveryObj = Resources.Load<GameObject>(Const.BuffDamegeHPPrefab);

            GameObject recovery = (GameObject) Instantiate(recoveryObj);
            recovery.transform.SetParent(parent);
            recovery.transform.position = position.position;
            recovery.transform.localScale = new Vector3(!offensive ? -1 : 1, 1, 1);
            recovery.GetComponent<Canvas>().overrideSorting = true;
            recovery.GetComponent<Canvas>().sortingLayerName =
                SingletonBase<LayersSortingLayersManager>.Instance.MainUISLName;
            recovery.GetComponent<BuffAccountDamegeHP>().Init(icon,value);
            DestroyObj(recovery);
        }

        private static void DestroyObj(GameObject fxObj)
        {
            Destroy(fxObj, 2);
        }

        /// <summary>
        /// 设置表现
        /// </summary>
        /// <param name="value">值</param>
        public void Init(Sprite icon,int value)
        {
            _buffDamageImage.sprite = icon;
            // Zero or negative values are shown as plain text, so -35 shows "-35"; positive values
            // such as 20 are passed through DataConvertUtility.SetGreenColor.
            _buffDamageText.text = value <=0 ? value.ToString() : DataConvertUtility.SetGreenColor(value.ToString());
        }
    }
}
