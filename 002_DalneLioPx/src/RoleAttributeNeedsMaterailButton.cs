/*
 * One required-material slot that shows the owned count against the needed count for a material
 * id. The owned count is coloured by whether it covers the need, and addImageObj is shown when it
 * falls short. A click builds a MaterialModel from the id and the needed amount and raises the
 * shared click event. Each slot subscribed in InitView then shows its select image only if the id
 * matches.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ RoleAttributeNeedsMaterailButton ")]
    public class RoleAttributeNeedsMaterailButton : MonoBehaviour
    {
        [SerializeField]
        private Button itemButton;
        [SerializeField]
        private GameObject selectImage;
        [SerializeField]
        private Text itemNum;
        [SerializeField]
        private GameObject addImageObj;
        [SerializeField]
        private ItemIcon itemIconComponent;

        private int myID;
        private int currentNum;
        private MessageEvent<MaterialModel> _clickEvent;

        private void Awake()
        {
            itemButton.onClick.AddListener(OnClick);
        }

        public void InitView(int id, int num, MessageEvent<MaterialModel> clickEvent)
        {
            myID = id;
            currentNum = num;
            // The owned amount comes from BagModel, and the cast requires the bag entry to be a
            // MaterialModel.
            var item = BagModel.Instance.GetItem(id, ItemType.Material) as MaterialModel;
            var haveNum = item.Amount;
            // For example, owning 3 of 5 shows "3/5" with the 3 passed through SetRedColor and the
            // add marker shown; owning 5 of 5 uses SetGreenColor and hides the marker.
            if (haveNum < num)
            {
                addImageObj.SetActive(true);
                itemNum.text = string.Format("{0}/{1}", haveNum.ToString().SetRedColor(), num);
            }
            else
            {
                addImageObj.SetActive(false);
                itemNum.text = string.Format("{0}/{1}", haveNum.ToString().SetGreenColor(), num);
            }
            // The icon shows a new model that carries the needed amount, not the bag entry.
            MaterialModel materialModel = MaterialModel.Create(id, num);
            itemIconComponent.Init(materialModel, false);
            _clickEvent = clickEvent;
            _clickEvent.AddListener(SelectSwitch);
        }

        void SelectSwitch(MaterialModel materialModel)
        {
            if (materialModel.Id == myID)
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
            // Each click creates a new model with the id and needed amount stored by InitView.
            var tempMaterialModel = MaterialModel.Create(myID,currentNum);
            _clickEvent.Invoke(tempMaterialModel);
        }
    }
}
