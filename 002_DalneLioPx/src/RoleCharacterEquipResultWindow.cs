/*
 * Result popups shown after an equipment quality upgrade or an awakening, each showing the equip
 * before and after side by side. A window's InitView fills its two item views with the same hero,
 * equip and change data: index 0 is the left (before) side and index 1 the right (after) side. It
 * then keeps the close button disabled for one second with a DOTween delayed call. Each item view
 * rebuilds the before state as a new EquipModel with Star or Quality one lower, formats the name
 * in its quality colour, and shows the raise property with the before value computed as the final
 * value minus the change. Closing runs the optional callback, plays sounds and destroys the
 * window.
 */
using System;
using DG.Tweening;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// Item view for the awaken result. The left side rebuilds the pre-awaken equip with Star
    /// lowered by one, while the quality colour and "+n" use the unchanged Quality on both sides.
    /// </summary>
    public class RoleEquipAwakeResultItemWindow : MonoBehaviour
    {
        [SerializeField]
        private Text EquipNameAndStar;
        [SerializeField]
        private ItemIcon EquipItemIcon;
        public GameObject ActivityObj;
        [SerializeField]
        private DetailsInfoPropertyItem[] propertyItem;

        public void InitItem(HeroModel heroModel, EquipModel equipModel, AttributeData attributeChangeData, bool isLeft)
        {
            int star;
            string nameOfAwaken = string.Empty;
            if (isLeft)
            {
                // A display-only model built from the hero id and the current equip values with
                // Star minus one; its IsAwaken and Name drive the left side's marker and label.
                var awakenEquipModel = new EquipModel(heroModel.Id, equipModel.Id, equipModel.Quality, equipModel.Level, equipModel.Star - 1);
                EquipItemIcon.Init(awakenEquipModel);
                ActivityObj.SetActive(awakenEquipModel.IsAwaken);
                nameOfAwaken = awakenEquipModel.Name;
            }
            else
            {
                EquipItemIcon.Init(equipModel);
                ActivityObj.SetActive(equipModel.IsAwaken);
                nameOfAwaken = equipModel.Name;
            }
            // IntToQuality splits the stored quality into a QualityType and a star count returned
            // through star. A star count of 0 drops the "+n" suffix, and for example a count of 2
            // yields "Name +2" inside the colour tag.
            QualityType qualityType = DataConvertUtility.IntToQuality(equipModel.Quality, out star);
            if (star == 0)
            {
                EquipNameAndStar.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(qualityType), nameOfAwaken);
            }
            else
            {
                EquipNameAndStar.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(qualityType), nameOfAwaken, star);
            }
            // When the equip's current value for its raise property is zero, the property row is
            // hidden. Only propertyItem[0] is ever filled.
            if (equipModel.AttributeData.GetValue(equipModel.RaisePropertyType) == 0)
            {
                propertyItem[0].gameObject.SetActive(false);
            }
            else
            {
                propertyItem[0].gameObject.SetActive(true);
                int endValue, changeValue;
                // endValue is the equip's current value for the property, and changeValue is the
                // matching amount in attributeChangeData.
                GetAttributeDataFromID(equipModel, equipModel.RaisePropertyType, attributeChangeData, out endValue, out changeValue);
                SetAttribute(isLeft, 0, equipModel.RaisePropertyType, endValue, changeValue);
            }
        }

        /// <summary>
        /// 设置装备属性
        /// </summary>
        /// <param name="isleft">是否是左边</param>
        /// <param name="index">数据对应展示的index</param>
        /// <param name="type">属性类型</param>
        /// <param name="endValue">属性最终值</param>
        /// <param name="changeValue">属性变化值</param>
        void SetAttribute(bool isleft, int index, PropertyType type, int endValue, int changeValue)
        {
            // The name and icon come from the hero attribute template list indexed by the
            // PropertyType's integer value, so the list order has to follow the enum.
            string attributeName = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;
            string iconName = string.Format("{0}{1}", Const.CharacterAttributeSprite, SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Icon);
            propertyItem[index].InitItem(iconName, string.Format("{0}:", attributeName), string.Empty, false);
            // The right side shows the final value and the left side shows final minus change,
            // each in its own fixed colour. For example, Atk 120 with a change of 20 shows 100 on
            // the left and 120 on the right.
            if (!isleft)
            {
                propertyItem[index].SetNum(endValue.ToString().SetStringColor("#60fd1fff"));
            }
            else
            {
                propertyItem[index].SetNum((endValue - changeValue).ToString().SetStringColor("#f9fafeff"));
            }
        }
        /// <summary>
        /// Maps the four handled PropertyTypes to the matching AttributeData fields. Any other type
        /// logs an error and leaves both outputs at 0, so the row shows 0.
        /// </summary>
        private void GetAttributeDataFromID(EquipModel myEquipModel, PropertyType type, AttributeData attributeChangeData, out int endValue, out int changeValue)
        {
            endValue = 0;
            changeValue = 0;
            switch (type)
            {
                case PropertyType.ATK:
                    endValue = myEquipModel.AttributeData.Atk;
                    changeValue = attributeChangeData.Atk;
                    break;
                case PropertyType.DEF:
                    endValue = myEquipModel.AttributeData.Def;
                    changeValue = attributeChangeData.Def;
                    break;
                case PropertyType.HP:
                    endValue = myEquipModel.AttributeData.Hp;
                    changeValue = attributeChangeData.Hp;
                    break;
                case PropertyType.SPD:
                    endValue = myEquipModel.AttributeData.Spd;
                    changeValue = attributeChangeData.Spd;
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
        }

    }
    /// <summary>
    /// Item view for the quality result. The left side rebuilds the pre-upgrade equip with Quality
    /// lowered by one, and the awaken marker comes from the current equip on both sides.
    /// </summary>
    public class RoleEquipQualityResultItemWindow : MonoBehaviour
    {
        [SerializeField]
        private Text EquipNameAndStar;
        [SerializeField]
        private ItemIcon EquipItemIcon;
        public GameObject ActivityObj;
        [SerializeField]
        private DetailsInfoPropertyItem[] propertyItem;

        /// <summary>
        /// Editor-time Reset fills references from children named nameAndStar and ItemIcon and
        /// collects every DetailsInfoPropertyItem, including inactive ones.
        /// </summary>
        private void Reset()
        {
            EquipNameAndStar = transform.Find("nameAndStar").GetComponent<Text>();
            EquipItemIcon = transform.Find("ItemIcon").GetComponent<ItemIcon>();
            propertyItem = GetComponentsInChildren<DetailsInfoPropertyItem>(true);
        }

        public void OnValidate()
        {
        }

        public void InitItem(HeroModel heroModel, EquipModel equipModel, AttributeData attributeChangeData, bool isLeft)
        {
            ActivityObj.SetActive(equipModel.IsAwaken);
            int star;
            if (isLeft)
            {
                // Only the icon uses this model. The name text below still reads equipModel.Name,
                // while its colour and "+n" come from Quality minus one.
                var beforQualityModel = new EquipModel(heroModel.Id, equipModel.Id, equipModel.Quality - 1, equipModel.Level,equipModel.Star);
                EquipItemIcon.Init(beforQualityModel);
                QualityType qualityType = DataConvertUtility.IntToQuality(equipModel.Quality - 1, out star);
                if (star == 0)
                {
                    EquipNameAndStar.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(qualityType), equipModel.Name);
                }
                else
                {
                    EquipNameAndStar.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(qualityType), equipModel.Name, star);
                }
            }
            else
            {
                EquipItemIcon.Init(equipModel);
                QualityType qualityType = DataConvertUtility.IntToQuality(equipModel.Quality, out star);
                if (star == 0)
                {
                    EquipNameAndStar.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(qualityType), equipModel.Name);
                }
                else
                {
                    EquipNameAndStar.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(qualityType), equipModel.Name, star);
                }
            }
            // The same rule as the awaken item applies: a zero current value hides the single
            // property row.
            if (equipModel.AttributeData.GetValue(equipModel.RaisePropertyType) == 0)
            {
                propertyItem[0].gameObject.SetActive(false);
            }
            else
            {
                propertyItem[0].gameObject.SetActive(true);
                int endValue, changeValue;
                GetAttributeDataFromID(equipModel, equipModel.RaisePropertyType, attributeChangeData, out endValue, out changeValue);
                SetAttribute(isLeft, 0, equipModel.RaisePropertyType, endValue, changeValue);
            }
        }

        /// <summary>
        /// 设置装备属性
        /// </summary>
        /// <param name="isleft">是否是左边</param>
        /// <param name="index">数据对应展示的index</param>
        /// <param name="type">属性类型</param>
        /// <param name="endValue">属性最终值</param>
        /// <param name="changeValue">属性变化值</param>
        void SetAttribute(bool isleft, int index, PropertyType type, int endValue, int changeValue)
        {
            // This uses the same template lookup as the awaken item, indexed by the PropertyType's
            // integer value.
            string attributeName = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;
            string iconName = string.Format("{0}{1}", Const.CharacterAttributeSprite, SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Icon);
            propertyItem[index].InitItem(iconName, string.Format("{0}:", attributeName), string.Empty, false);
            if (!isleft)
            {
                propertyItem[index].SetNum(endValue.ToString().SetStringColor("#60fd1fff"));
            }
            else
            {
                propertyItem[index].SetNum((endValue - changeValue).ToString().SetStringColor("#f9fafeff"));
            }
        }
        /// <summary>
        /// As in the awaken item, an unhandled PropertyType logs an error and yields 0 for both
        /// outputs.
        /// </summary>
        private void GetAttributeDataFromID(EquipModel myEquipModel, PropertyType type, AttributeData attributeChangeData, out int endValue, out int changeValue)
        {
            endValue = 0;
            changeValue = 0;
            switch (type)
            {
                case PropertyType.ATK:
                    endValue = myEquipModel.AttributeData.Atk;
                    changeValue = attributeChangeData.Atk;
                    break;
                case PropertyType.DEF:
                    endValue = myEquipModel.AttributeData.Def;
                    changeValue = attributeChangeData.Def;
                    break;
                case PropertyType.HP:
                    endValue = myEquipModel.AttributeData.Hp;
                    changeValue = attributeChangeData.Hp;
                    break;
                case PropertyType.SPD:
                    endValue = myEquipModel.AttributeData.Spd;
                    changeValue = attributeChangeData.Spd;
                    break;
                default:
                    Debug.LogError("未经处理的类型");
                    break;
            }
        }
    }

    /// <summary>
    /// Quality result popup. resultItems must hold two entries, the before view at index 0 and the
    /// after view at index 1.
    /// </summary>
    public class RoleEquipQualityResultWindow : MonoBehaviour
    {
        [SerializeField]
        private Image bgObj;
        [SerializeField]
        private Transform foreGroundObj;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Text titleText;
        [SerializeField]
        private RoleEquipQualityResultItemWindow[] resultItems;

        /// <summary>
        /// An optional callback supplied by InitView and run when the close button is pressed.
        /// </summary>
        private Action _onCloseAcion;
        private void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

        /// <summary>
        /// The open sound plays each time the object is enabled, independently of InitView.
        /// </summary>
        private void OnEnable()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
        }

        public void InitView(HeroModel heroModel, EquipModel equipModel, AttributeData attributeChangeData, Action onClose = null)
        {
            _onCloseAcion = onClose;
            resultItems[0].InitItem(heroModel, equipModel, attributeChangeData, true);
            resultItems[1].InitItem(heroModel, equipModel, attributeChangeData, false);
            // The button stays disabled for one second after InitView, so a tap within that second
            // does nothing.
            closeButton.enabled = false;
            DOVirtual.DelayedCall(1f, () =>
            {
                closeButton.enabled = true;
            });
        }

        private void OnCloseButtonClick()
        {
            if (_onCloseAcion != null)
                _onCloseAcion.SafeInvoke();
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            // Kills tweens registered with this gameObject as their target before the object is
            // destroyed.
            DOTween.Kill(gameObject);
            Destroy(gameObject);
        }
    }

    /// <summary>
    /// Awaken result popup, wired like the quality popup but filled with
    /// RoleEquipAwakeResultItemWindow views.
    /// </summary>
    public class RoleEquipWakeupResultWindow : MonoBehaviour
    {
        [SerializeField]
        private Image bgObj;
        [SerializeField]
        private Transform foreGroundObj;
        [SerializeField]
        private Button closeButton;
        [SerializeField]
        private Text titleText;
        [SerializeField]
        private RoleEquipAwakeResultItemWindow[] resultItems;

        private Action _onCloseAction;
        private void Awake()
        {
            closeButton.onClick.AddListener(OnCloseButtonClick);
        }

        private void OnEnable()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowOpen);
        }

        public void InitView(HeroModel heroModel, EquipModel equipModel, AttributeData attributeChangeData, Action onClose = null)
        {
            resultItems[0].InitItem(heroModel, equipModel, attributeChangeData, true);
            resultItems[1].InitItem(heroModel, equipModel, attributeChangeData, false);
            // The callback is stored after the items are filled; nothing reads it until the close
            // button is pressed.
            _onCloseAction = onClose;
            closeButton.enabled = false;
            DOVirtual.DelayedCall(1f, () =>
            {
                closeButton.enabled = true;
            });
        }

        private void OnCloseButtonClick()
        {
            if (_onCloseAction != null)
                _onCloseAction.SafeInvoke();
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.WindowClose);
            DOTween.Kill(gameObject);
            Destroy(gameObject);
        }
    }
}
