/*
 * Shows a highlighted info prompt on a named object and waits for the player to press a spawned
 * confirm button. The constructor builds a ForceClickModule with no mask and no click action. Run
 * starts the module, spawns the EventInfoButton prefab under GameEventCenter, and hooks Done to
 * its button. When isSpecial is set, Run also spawns a numbered extra prefab and applies
 * adjustments chosen by id. Done undoes the layer change, destroys what was spawned and advances
 * the chain.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventInfo ")]
    public class ViewEventInfo : ViewEvent
    {
        private ForceClickModule _forceClick;
        private GameObject _goButton;
        private Button _button;

        private bool _isSpecial;
        private int _specialID;
        private GameObject _special;

        private string _infoText;

        /// <summary>
        /// isSpecial also turns off size syncing in the module, because it is passed as !isSpecial.
        /// specialID picks the extra prefab's suffix: for example, 2 loads
        /// GameEvent/EventInfoSpecial2.
        /// </summary>
        public ViewEventInfo(string gameObjectName, string infoText, Vector2 infoOffset, 
            bool isSpecial = false, int specialID = 0)
        {
            _isSpecial = isSpecial;
            _specialID = specialID;
            _infoText = infoText;
            // The module gets no click action, so only the spawned button ends this event.
            _forceClick = new ForceClickModule(gameObjectName,  //名称
                                              infoText,    //info
                                              infoOffset,  //info偏移量
                                              null,        //点击动作
                                              false,       //是否创建蒙板
                                              !isSpecial,  //size是否同步
                                              9999f        //轮回时间
                                             );
        }

        public override void Run()
        {
            _forceClick.Run();

            #region 实例化一个EventInfoButton
            _goButton = GameObject.Instantiate(Resources.Load<GameObject>("GameEvent/EventInfoButton"));
            _button = Singleton<GameEventCenter>.Instance.AddEventGameObject(_goButton)
                                       .GetComponentInChildren<Button>();
            // Outside the Combat scene, the button and all of its children are moved to layer 5;
            // in combat the button keeps its prefab layer.
            if (GameSceneController.Instance.CurrentScene != GameScene.Combat)
            {
                _goButton.SetLayerRecursively(5);
            }

            // Done removes this same listener, so the handler is hooked for exactly one run.
            _button.onClick.AddListener(Done);
            #endregion

            //是否需要特殊提示框
            if (_isSpecial == false)
            {
                // Without the special flag, Run stops here and no extra prefab is created.
                return;
            }
            _special = GameObject.Instantiate(Resources.Load<GameObject>("GameEvent/EventInfoSpecial" + _specialID));
            Singleton<GameEventCenter>.Instance.AddEventGameObject(_special);
            // Ids 1, 2 and 5 get extra adjustments; any other id gets only the spawned prefab.
            switch (_specialID)
            {
                case 1:
                    {
                        // Case 1 moves the module's first target to layer 8 and places the
                        // button's first child and the special prefab at fixed local positions.
                        // Done later returns the target to layer 5.
                        _forceClick.GetTargetGos()[0].SetLayerRecursively(8);
                        _goButton.transform.GetChild(0).localPosition = new Vector3(700, -421, 0);
                        _special.transform.localPosition = new Vector3(-150, -388, 0);
                        break;
                    }
                case 2:
                    {
                        // Case 2 writes the info text into the first Text component found under
                        // the special prefab.
                        _special.GetComponentInChildren<Text>().text = _infoText;
                        break;
                    }
                case 5:
                    {
                        // Case 5 enables the Frame image only when both the named clone object and
                        // its Frame child are found. Done does not reverse this.
                        GameObject fateActivePromptItem = GameObject.Find("FateActivePromptItem(Clone)");
                        if (fateActivePromptItem != null)
                        {
                            Transform frame = fateActivePromptItem.transform.Find("Frame");
                            if (frame != null)
                            {
                                frame.GetComponent<Image>().enabled = true;
                            }
                        }
                        break;
                    }
                default:
                    break;
            }
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            // The listener is removed and the module finished (passing true) before the button and
            // the special prefab are destroyed.
            _button.onClick.RemoveListener(Done);
            _forceClick.Done(true);

            _button = null;
            GameObject.Destroy(_goButton);
            _goButton = null;

            if(_special != null)
            {
                GameObject.Destroy(_special);
                _special = null;
            }

            //复原层级
            if (_isSpecial)
            {
                switch (_specialID)
                {
                    case 1:
                        {
                            _forceClick.GetTargetGos()[0].SetLayerRecursively(5);
                            break;
                        }
                }
            }

            Next();
            Clear();
        }
    }
}
