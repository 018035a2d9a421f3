/*
 * Super weapon screen with three tabs (strength, quality, jewel), each a SuperWeaponNode sharing
 * one SuperWeaponModel. OnOpen takes the model from a SuperWeaponOpenParam and calls Init, which
 * shows the strength tab, loads the weapon's prefab under the weapon image and sets up all three
 * nodes. A tab click re-inits the target node, locks the tab buttons, animates the current node
 * out and the target in, and then unlocks the buttons. OnClose destroys the loaded prefab instance
 * and, after the closing animation, resets the three nodes.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    /// <summary>
    /// 神器界面
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ SuperWeaponView ")]
    public class SuperWeaponView : NodeView
    {
        [SerializeField]
        private CanvasGroup backGround;
        [SerializeField]
        private Transform foreGround;

        [SerializeField]
        private Button _closeBtn;
        [SerializeField]
        private Button _strengthBtn;
        [SerializeField]
        private Button _qualityBtn;
        [SerializeField]
        private Button _jewelBtn;

        [SerializeField]
        private Text _superWeaponNameText;
        [SerializeField]
        private Image _superWeaponImage;

        /// <summary>
        /// Set by Init and passed to each node's Init, both here and again on every tab switch.
        /// </summary>
        public SuperWeaponModel SuperWeaponModel;
        public SuperWeaponNode StrengthNode;
        public SuperWeaponNode QualityNode;
        public SuperWeaponNode JewelNode;

        //当前界面
        SuperWeaponNode _currentNode;
        //神器图片
        GameObject _spineGo;

        //初始神器
        Vector3 _zeroSpineTrans = new Vector3(-32, 16, 0f);
        /// <summary>
        /// The four position/scale pairs serve weapon Ids 0 to 3 in SetSpinePos; other Ids get no
        /// adjustment.
        /// </summary>
        Vector3 _oneSpineTrans = new Vector3(-20, -46, 0f);
        Vector3 _twoSpineTrans = new Vector3(-23, -17, 0f);
        Vector3 _threeSpineTrans = new Vector3(-10, -34, 0f);

        Vector3 _zeroSpineScale = new Vector3(0.9f, 0.9f, 0f);
        Vector3 _oneSpineScale = new Vector3(0.7f, 0.7f, 0f);
        Vector3 _twoSpineScale = new Vector3(0.8f, 0.7f, 0f);
        Vector3 _threeSpineScale = new Vector3(0.8f, 0.8f, 0f);

        void Start()
        {
            _closeBtn.onClick.AddListener(OnClickCloseBtn);

            _strengthBtn.onClick.AddListener(OnClickStrengthBtn);
            _qualityBtn.onClick.AddListener(OnClickQualityBtn);
            _jewelBtn.onClick.AddListener(OnClickJewelBtn);
        }

        void OnDestroy()
        {
            _closeBtn.onClick.RemoveListener(OnClickCloseBtn);

            _strengthBtn.onClick.RemoveListener(OnClickStrengthBtn);
            _qualityBtn.onClick.RemoveListener(OnClickQualityBtn);
            _jewelBtn.onClick.RemoveListener(OnClickJewelBtn);
        }

        /// <summary>
        /// 设置当前选中的神器数据
        /// </summary>
        public void Init(SuperWeaponModel model)
        {
            // Stored first because the nodes and the spine loading below read it.
            SuperWeaponModel = model;

            //选中
            SetCurrentBtnBigger(_strengthBtn);

            //初始强化界面
            QualityNode.gameObject.SetActive(false);
            // Only the strength node is shown, and _currentNode is set directly with no animation,
            // so the next tab click animates from strength.
            JewelNode.gameObject.SetActive(false);
            StrengthNode.gameObject.SetActive(true);
            _currentNode = StrengthNode;

            _superWeaponNameText.text = model.Name;            
            CloneSpine(SuperWeaponModel);

            // All three nodes are set up now, and the tab click handlers init the target node
            // again before showing it.
            StrengthNode.Init(SuperWeaponModel);
            QualityNode.Init(SuperWeaponModel);
            JewelNode.Init(SuperWeaponModel);
        }

        /// <summary>
        /// 加载模型
        /// </summary>
        private void CloneSpine(SuperWeaponModel superWeaponModel)
        {
            // The path is built from the Id, for example Id 2 loads "SuperWeapon/superWeapon_2".
            // If no such prefab exists, Load returns null and Instantiate throws.
            _spineGo = GameObject.Instantiate(Resources.Load<GameObject>("SuperWeapon/superWeapon_" + superWeaponModel.Id));
            // SetParent keeps the world position here, but SetSpinePos then overwrites the local
            // position and scale, so the final placement is relative to the image.
            _spineGo.transform.SetParent(_superWeaponImage.transform);

            SetSpinePos(_spineGo.transform, superWeaponModel);
        }

        /// <summary>
        /// 调整神器
        /// </summary>
        private void SetSpinePos(Transform trans, SuperWeaponModel superWeaponModel)
        {
            Debug.Log(superWeaponModel.Id);
            // Ids 0 to 3 select the matching fields above; any other Id logs an error and leaves
            // the transform as SetParent left it.
            switch (superWeaponModel.Id)
            {
                case 0:
                    trans.localPosition = _zeroSpineTrans;
                    trans.localScale = _zeroSpineScale;

                    break;
                case 1:
                    trans.localPosition = _oneSpineTrans;
                    trans.localScale = _oneSpineScale;

                    break;
                case 2:
                    trans.localPosition = _twoSpineTrans;
                    trans.localScale = _twoSpineScale;

                    break;
                case 3:
                    trans.localPosition = _threeSpineTrans;
                    trans.localScale = _threeSpineScale;

                    break;
                default:
                    Debug.LogError("没用当前" + "Spine");
                    break;
            }
        }

        public override void OnOpen(UnityEngine.Events.UnityAction callback, INodeViewParam param = null)
        {
            // The cast throws if param is some other type. A null param stays null, so Init is
            // skipped and the model and nodes from an earlier open are kept, with no new spine
            // loaded.
            SuperWeaponOpenParam openParam = (SuperWeaponOpenParam)param;
            if (openParam != null)
            {
                Init(openParam.SuperWeaponModel);
            }

            AnimationUtility.AnimaBGfdFGrise(foreGround.gameObject, backGround, new Vector3(), () =>
            {
                callback();

                _closeBtn.interactable = true;
            });

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
        }

        public override void OnClose(UnityEngine.Events.UnityAction callback)
        {
            // Every open that runs Init creates a new instance, so it is destroyed here before the
            // closing animation.
            if (_spineGo != null)
            {
                GameObject.Destroy(_spineGo);
            }

            AnimationUtility.AnimaBGfdFGdecraece(foreGround.gameObject, backGround, () =>
            {
                _closeBtn.interactable = false;
                // The nodes are reset after the window has animated away, so the reset is not seen
                // on screen.
                ResetNode();
                callback();
            });
        }

        public void OnClickCloseBtn()
        {
            // Disabled before the close starts so that a second tap does nothing; OnOpen enables
            // it again.
            _closeBtn.interactable = false;

            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        /// <summary>
        /// Reset所有界面数据
        /// </summary>
        private void ResetNode()
        {
            StrengthNode.ResetNode();
            QualityNode.ResetNode();
            JewelNode.ResetNode();
        }

        public void OnClickStrengthBtn()
        {
            // Clicking the tab already shown does nothing.
            if (_currentNode == StrengthNode)
            {
                return;
            }

            //Btn点击控制
            SetCurrentBtnBigger(_strengthBtn);
            // All tab buttons stay locked until the incoming animation ends, so transitions can't
            // overlap. _currentNode still points to the outgoing node while they play.
            SetAllBtnEnable(false);

            // Refreshed from the shared model before it animates in.
            StrengthNode.Init(SuperWeaponModel);

            // The outgoing node finishes first; the incoming node starts only in its callback.
            _currentNode.AnimationOut(() =>
            {
                StrengthNode.AnimationIn(() =>
                {
                    SetAllBtnEnable(true);
                    _currentNode = StrengthNode;
                });
            });
        }

        public void OnClickQualityBtn()
        {
            if (_currentNode == QualityNode)
            {
                return;
            }

            //Btn点击控制
            SetCurrentBtnBigger(_qualityBtn);
            SetAllBtnEnable(false);

            //更新数据
            QualityNode.Init(SuperWeaponModel);

            // Same sequence as the strength tab: the quality node animates in only after the
            // current node has left.
            _currentNode.AnimationOut(() =>
            {
                QualityNode.AnimationIn(() =>
                {
                    SetAllBtnEnable(true);
                    _currentNode = QualityNode;
                });
            });
        }

        public void OnClickJewelBtn()
        {
            if (_currentNode == JewelNode)
            {
                return;
            }

            //Btn点击控制
            SetCurrentBtnBigger(_jewelBtn);
            SetAllBtnEnable(false);

            //更新数据
            JewelNode.Init(SuperWeaponModel);

            // Same sequence as the strength tab: the jewel node animates in only after the current
            // node has left.
            _currentNode.AnimationOut(() =>
            {
                JewelNode.AnimationIn(() =>
                {
                    SetAllBtnEnable(true);
                    _currentNode = JewelNode;
                });
            });
        }

        /// <summary>
        /// 设置所有btn可选
        /// </summary>
        private void SetAllBtnEnable(bool isEnable)
        {
            // Covers only the three tab buttons; the close button is handled separately.
            _strengthBtn.interactable = isEnable;
            _qualityBtn.interactable = isEnable;
            _jewelBtn.interactable = isEnable;
        }

        /// <summary>
        /// 变大1.2倍
        /// </summary>
        private void SetCurrentBtnBigger(Button btn)
        {
            // All three are reset to scale 1 first, so only the chosen button ends at 1.2 and the
            // one chosen before it shrinks back.
            _strengthBtn.transform.localScale = Vector3.one;
            _qualityBtn.transform.localScale = Vector3.one;
            _jewelBtn.transform.localScale = Vector3.one;

            btn.transform.localScale = Vector3.one * 1.2f;
        }
    }
}
