/*
 * Fills one equipment card for EquipWakeupView: a quality-coloured name with a '+N' suffix when
 * the plus level is non-zero, the icon, an awakened marker and the value of the piece's raised
 * property.
 */
using UnityEngine;
using UnityEngine.UI;
using I2.Loc;
using DalneLio.Px.Item;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class EquipWakeupItemView : MonoBehaviour
    {
        public Text   _nameText;
        public ItemIcon      _equipItemIcon;
        public GameObject _activityObj;

        public DetailsInfoPropertyItem _upPrepety;

        public void InitItem(ItemModel itemModel)
        {
            int equipLevel;
            QualityType quality = DataConvertUtility.IntToQuality(itemModel.Quality, out equipLevel);

            if (equipLevel == 0)
            {
                _nameText.text = string.Format("<color={0}>{1}</color>", DataConvertUtility.QualityToColor(quality), itemModel.Name);
            }
            else
            {
                _nameText.text = string.Format("<color={0}>{1} +{2}</color>", DataConvertUtility.QualityToColor(quality), itemModel.Name, equipLevel);
            }

            _equipItemIcon.Init(itemModel, true);
            // itemModel must be an EquipModel; the as-casts here and below give null for any other
            // ItemModel.
            _activityObj.SetActive((itemModel as EquipModel).IsAwaken);

            var equipModel = itemModel as EquipModel;
            PropertyType type = equipModel.RaisePropertyType;
            // Unlike EquipLayerPanel.SetProperty, a value of 0 is still shown.
            float value = equipModel.AttributeData.GetValue(type);
            string name = SingletonBase<HeroManagerModel>.Instance.heroAttributeTypeTemplateList[(int)type].Name;
            _upPrepety.InitItem(null, name, string.Format(" +{0}", value), false);
        }
    }
}
