/*
 * One equipment slot on the role attribute screen, showing an equip's icon, its +level, a red dot
 * and an awaken marker. A press on either the button or the icon raises the shared ClickEvent with
 * the slot index and the equip. Each slot subscribed to that event through InitView then shows its
 * select image only when the broadcast equip's Id matches its own, so one press updates the whole
 * row. SetRedDotState, SetLevel and ShowUpFx let the parent refresh a slot without running
 * InitView again.
 */
using DalneLio.Px.Item;
using UnityEngine;
using UnityEngine.UI;
using com.zenvovex.px.protocol.protobuf;

namespace DalneLio.Px
{
    public class RoleAttributeEquipItemButton : MonoBehaviour
    {
        [SerializeField]
        private Button itemButton;
        [SerializeField]
        private GameObject selectImage;
        [SerializeField]
        private GameObject redDotImage;
        [SerializeField]
        private GameObject activityObj;
        [SerializeField]
        private ItemIcon itemIconComponent;
        [SerializeField]
        private Text levelText;

        private MessageEvent<int, EquipModel> ClickEvent;
        private EquipModel myEquipModel;
        private int myIndex;

        /// <summary>
        /// Reset runs in the editor when the component is added or reset, and fills references from
        /// children named select_image and redDot_Image. activityObj and levelText are not set
        /// here.
        /// </summary>
        private void Reset()
        {
            itemButton = GetComponent<Button>();
            selectImage = transform.Find("select_image").gameObject;
            redDotImage = transform.Find("redDot_Image").gameObject;
            itemIconComponent = transform.GetComponentInChildren<ItemIcon>();
        }

        private void Awake()
        {
            itemButton.onClick.AddListener(OnClick);
        }


        public void InitView(int index, EquipModel equipModel, MessageEvent<int, EquipModel> clickEvent)
        {
            myIndex = index;
            myEquipModel = equipModel;
            // Passing OnClick to the icon routes presses on the icon through the same path as
            // presses on the button.
            itemIconComponent.Init(equipModel, true, OnClick);
            redDotImage.SetActive(RedDotManager.GetEquipRedDot(equipModel));
            activityObj.SetActive(equipModel.IsAwaken);
            // Shows the level as "+n", for example Level 5 becomes "+5", the same format SetLevel
            // uses.
            levelText.text = string.Format("+{0}", equipModel.Level);
            ClickEvent = clickEvent;
            ClickEvent.AddListener(SelectSwitch);
        }

        public void SetRedDotState(bool isShow)
        {
            redDotImage.SetActive(isShow);
        }

        public void SetLevel(int newLevel)
        {
            levelText.text = string.Format("+{0}", newLevel);
        }

        private void SelectSwitch(int index, EquipModel equipModel)
        {
            if (equipModel.Id == myEquipModel.Id)
            {
                selectImage.SetActive(true);
            }
            else
            {
                selectImage.SetActive(false);
            }
        }
        private void OnClick()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
            // While CharacterAttributeView.viewLock is set, the sound still plays but no selection
            // is broadcast.
            if (Office.CharacterAttributeView.viewLock)
            {
                return;
            }
            ClickEvent.Invoke(myIndex, myEquipModel);
        }
        public void ShowUpFx()
        {
            GenerialFX(itemIconComponent.transform, "Equip_up", 0.8f);
        }
        /// <summary>
        /// Loads the named prefab from Resources, places it under the target's parent at the
        /// target's local position and destroys it after time seconds; ShowUpFx passes 0.8 seconds.
        /// </summary>
        private void GenerialFX(Transform position, string fxName, float time)
        {
            var fxObj = Resources.Load<GameObject>(fxName);
            var newEffect = UnityEngine.GameObject.Instantiate(fxObj);
            newEffect.transform.SetParent(position.parent, false);
            newEffect.transform.localPosition = position.localPosition;
            UnityEngine.GameObject.Destroy(newEffect, time);
        }
    }
}
