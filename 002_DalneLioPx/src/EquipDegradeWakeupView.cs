/*
 * Confirmation popup for lowering an equipment's star level, created under a parent by Craete from
 * a Resources prefab. InitView stores the hero, the equipment and the callback, and writes the
 * cost and return texts; the buttons are wired later in Start. Confirming calls EquipStarDown. On
 * success it shows a combat-rating popup when the change is non-zero, shows a tip, runs the
 * callback and destroys itself. On failure it shows the server message and also destroys itself.
 */
using UnityEngine;
using UnityEngine.UI;
using DalneLio.Px.Item;

namespace DalneLio.Px
{
    public class EquipDegradeWakeupView : MonoBehaviour
    {
        public Button _confirmBtn;
        public Button _cancleBtn;
        public Text _infoTxt;
        public Text _cangetInfoTxt;
        HeroModel _heroModel;
        EquipModel _equipModel;
        UnityEngine.Events.UnityAction _confirmCallBack;

        private void ConfirmBtn_Click()
        {
            _equipModel.EquipStarDown((respons, combatRatingChanged) =>
            {
                if (respons.Status == RequestStatus.SUCCESS)
                {
                    //在服务器计算完毕后角色需要降低战斗力
                    if(combatRatingChanged != 0)
                    {
                        PoolController.Spawn("CombatRatingPromotionCanvas").GetComponent<CombatRatingPromotionView>().Init(_heroModel.HeroData.CombatRating, combatRatingChanged);
                    }

                    TipsUtility.WarningTips(TxtConst.Instance.EquipStarDownSuccessTips);
                    // The callback runs only on success, before the popup is destroyed.
                    _confirmCallBack.SafeInvoke();
                    Destroy(gameObject);                 
                }
                else
                {
                    TipsUtility.WarningTips(respons.Msg);
                    Destroy(gameObject);
                }
            });
        }

        // Use this for initialization
        void Start()
        {
            _confirmBtn.onClick.AddListener(ConfirmBtn_Click);
            _cancleBtn.onClick.AddListener(CancleBtn_Click);
        }

        private void CancleBtn_Click()
        {
            // Cancel sends no request and just removes the popup.
            Destroy(gameObject);
        }

        public static void Craete(HeroModel heroModel, Transform parent, UnityEngine.Events.UnityAction confirmCallBack,EquipModel equipModel)
        {
            GameObject panelPrefab = Resources.Load<GameObject>("Office/EquipDegradeWakeupView");
            GameObject acquirePanelObj = GameObject.Instantiate(panelPrefab);
            acquirePanelObj.transform.SetParent(parent, false);
            acquirePanelObj.GetComponent<EquipDegradeWakeupView>().InitView(heroModel, confirmCallBack, equipModel);

        }

        public void InitView(HeroModel heorModel, UnityEngine.Events.UnityAction confirmCallBack, EquipModel equipModel)
        {
            _heroModel = heorModel;
            _confirmCallBack = confirmCallBack;
            _equipModel = equipModel;

            _infoTxt.text = string.Format(TxtConst.Instance.EquipStarDownConfirmTips,_equipModel.StarDownCost);
            string getFromStarDown = TxtConst.Instance.EquipStarDownConfirmCanGetTips;
            // One return entry prints namexamount. Any other count prints the first two entries,
            // so the list must then hold at least two; names A and B with amounts 3 and 5 give Ax3
            // Bx5.
            if (_equipModel.StartDownReturn.Count == 1)
            {
                _cangetInfoTxt.text = string.Format(getFromStarDown + "{0}x{1}", _equipModel.StartDownReturn[0].Name, _equipModel.StartDownReturn[0].Amount);
            }
            else
            {
                _cangetInfoTxt.text = string.Format(getFromStarDown + "{0}x{1}  {2}x{3}", _equipModel.StartDownReturn[0].Name, _equipModel.StartDownReturn[0].Amount, _equipModel.StartDownReturn[1].Name, _equipModel.StartDownReturn[1].Amount);
            }
        }
    }
}
