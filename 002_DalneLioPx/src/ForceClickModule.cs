/*
 * Runs one forced-click step. It spawns a pooled "EventForceClick" overlay and polls the scene for
 * named objects. It then lifts their canvases and Spine renderers onto the "mainUI" sorting layer
 * and hooks the click sources found under the first target. Control runs from Run to CoRun, then
 * FindTargets, then InitUI, and finally FoundTargetMessage; any hooked click ends in Done.
 * _listCanvasParas and _listSkeletonAnimationParases keep the original sort settings so that Done
 * can put them back. Done also resumes time, despawns the overlay and invokes the callback last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventTools ")]
    public class ForceClickModule : IForceClickModule
    {
        /// <summary>
        /// Holds one record per canvas whose sorting was changed, kept in the order the canvases
        /// were raised. The list's count also sets each new canvas's order, so its length decides
        /// stacking.
        /// </summary>
        private readonly List<CanvasParas> _listCanvasParas = new List<CanvasParas>();
        /// <summary>
        /// Holds the original sorting layer and order of each raised Spine animation, so Done can
        /// restore them.
        /// </summary>
        private readonly List<SkeletonAnimationParas> _listSkeletonAnimationParases = new List<SkeletonAnimationParas>();

        /// <summary>
        /// Names parsed from the comma-separated input. Element 0 is the primary target:
        /// FindTargets waits for it, and the others are looked up only once.
        /// </summary>
        private List<string> _targetNames;
        /// <summary>
        /// Objects found, in name order. Index 0 anchors the overlay, supplies the click hooks and
        /// is the object whose layer changes in combat. Secondary names that were not found are
        /// stored as null.
        /// </summary>
        private List<GameObject> _targetGOs;
        private string _infoText;
        private bool _isShowCursor;
        private StoryActButton _storyActButton;
        private Button _button;
        private Button _bgButton;
        private Toggle _toggle;
        private GameObject _goEvent;
        private Collider _collider;
        private LongPress _longPress;
        private float _timeScale;
        /// <summary>
        /// Minimum unscaled seconds between finding the target and an accepted non-forced Done.
        /// </summary>
        private float _delayTime;
        /// <summary>
        /// Set with Time.unscaledTime so the delay still elapses while combat has Time.timeScale at
        /// 0.
        /// </summary>
        private float _startTime;
        private bool _paused;
        private UIEventForceClick _uiForceClick;
        private Action _callback;
        /// <summary>
        /// When true, the target's own controls end the step. When false, only the overlay's
        /// background Button does.
        /// </summary>
        private bool _isForceClickTarget;
        /// <summary>
        /// Ends the polling loop in FindTargets and makes repeated non-forced Done calls return
        /// early.
        /// </summary>
        private bool _isDone;
        private Vector3 _infoOffset;
        /// <summary>
        /// Counts failed polls of the primary name. The count is shared by every FindTargets run
        /// and is reset only in Init and after the give-up in FindTargets.
        /// </summary>
        private int _findTimeCount;

        /// <summary>
        /// Invoked once CoRun has finished InitUI. It also fires when the search gave up, in which
        /// case nothing was raised.
        /// </summary>
        public MessageEvent FoundTargetMessage = new MessageEvent();

        /// <summary>
        /// Targets the object named "Act_item_" plus the level, so level 3 gives "Act_item_3". The
        /// step completes on a click of the target, shows the cursor and has no delay; the Vector2
        /// offset widens to a Vector3 with z = 0.
        /// </summary>
        public ForceClickModule(int levelId, string infoText, Vector2 infoOffset, Action callback)
        {
            string levelStr = "Act_item_" + levelId;
            Init(levelStr, infoText, infoOffset, callback, true, true, 0);
        }

        public ForceClickModule(string targetNames, string infoText, Vector3 infoOffset, Action callback, bool clickTarget = true, bool showCursor = true, float delayTime = 0)
        {
            Init(targetNames, infoText, infoOffset, callback, clickTarget, showCursor, delayTime);
        }

        private void Init(string targetNames, string infoText, Vector3 infoOffset, Action callback, bool clickTarget,
            bool showCursor, float delayTime)
        {
            _targetNames = new List<string>();
            // Empty entries are dropped, so "A,,B" gives A and B, but spaces are kept, so "A, B"
            // yields " B". At least one name must remain because FindTargets reads element 0.
            _targetNames.AddRange(SplitTargetNames(targetNames));
            _targetGOs = new List<GameObject>();
            _infoText = infoText;
            _callback = callback;
            _infoOffset = infoOffset;
            _isShowCursor = showCursor;
            _isDone = false;
            _findTimeCount = 0;
            _isForceClickTarget = clickTarget;
            _delayTime = delayTime;
            // Only the canvas list is reset here; the Spine list keeps any earlier entries.
            _listCanvasParas.Clear();
        }

        /// <summary>
        /// Adds targets after the step has started. The new names are searched on their own and
        /// raised as soon as they are found. InitUI does not run again, so the click hooks stay on
        /// the original first target.
        /// </summary>
        public void AddTargets(string targets)
        {
            Debug.Log("AddTargets");
            string[] newTargets=SplitTargetNames(targets);
            _targetNames.AddRange(newTargets);
            // raiseOrder is true because InitUI, which raises the initial targets, is not run for
            // these names.
            CoroutineUtil.StartMonoCoroutine(FindTargets(newTargets,raiseOrder:true));
        }

        private string[] SplitTargetNames(string names)
        {
            return names.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
        }

        public void Run()
        {
            // The overlay comes from the pool and is returned in Done. GameEventCenter is told
            // about it before any target is searched.
            _goEvent = PoolController.Spawn("EventForceClick").gameObject;
            Singleton<GameEventCenter>.Instance.AddEventGameObject(_goEvent);
            // In background mode, clicking anywhere on the overlay's Button completes the step.
            if(!_isForceClickTarget)
            {
                _bgButton = _goEvent.GetComponent<Button>();
                _bgButton.onClick.AddListener(Clicked);
            }
            CoroutineUtil.StartMonoCoroutine(CoRun());
        }

        private IEnumerator CoRun()
        {
            // InitUI needs the filled _targetGOs, so CoRun waits for the whole search before
            // building the UI and notifying listeners.
            yield return CoroutineUtil.StartMonoCoroutine(FindTargets(_targetNames.ToArray()));
            InitUI(_targetGOs, _infoText);
            FoundTargetMessage.Invoke();
        }

        /// <summary>
        /// 寻找目标
        /// </summary>
        /// <param name="targetNames">目标名称</param>
        /// <param name="raiseOrder">AddTargets()调用时为true，找到后直接抬高层级</param>
        /// <returns></returns>
        private IEnumerator FindTargets(string[] targetNames,bool raiseOrder=false)
        {
            GameObject targetGo;
            // Polls only the primary name every 0.5 s; an object on layer 9 counts as not found.
            // The counter increments before each wait, so the tenth failure comes after nine
            // waits, about 4.5 s, and forces Done. Setting _isDone that way ends the loop after
            // one more wait.
            do
            {
                targetGo = GameObject.Find(targetNames[0]);
                if(targetGo == null || targetGo.layer == 9)
                {
                    _findTimeCount++;
                    if(_findTimeCount >= 10)
                    {
                        Done(true);
                        _findTimeCount = 0;
                        Debug.LogError("--->2.5s都找不到的话，说明强制点击出现bug，直接关闭这个强制点击事件 ");
                    }
                    yield return new WaitForSeconds(0.5f);
                }
            } while ((targetGo == null || targetGo.layer == 9) && !_isDone);

            // Reached with no target when the search gave up, so nothing is stored or raised in
            // that case.
            if(targetGo != null && targetGo.layer != 9)
            {
                _startTime = Time.unscaledTime;

                var foundTargets = new List<GameObject>();
                foundTargets.Add(targetGo);
                // Secondary names get a single lookup with no retry. Missing ones become null
                // entries, which RaiseOrders skips.
                for(int i = 1; i < targetNames.Length; i++)
                {
                    GameObject found = GameObject.Find(targetNames[i]);
                    foundTargets.Add(found);
                }

                // Added before RaiseOrders because RaiseACanvas reads _targetGOs[0] in combat.
                _targetGOs.AddRange(foundTargets);
                if(raiseOrder)
                    RaiseOrders(foundTargets);
            }
        }

        /// <summary>
        /// Anchors the overlay on the first target, raises every target and pauses combat time. It
        /// then scans the first target's children, inactive ones included, for click sources. It
        /// hooks the first of each kind, so a Button and a Collider can both end the step.
        /// </summary>
        private void InitUI(List<GameObject> targetGos, string text)
        {
            // An empty list means the search gave up: no UI is set up, nothing is raised and time
            // is not paused.
            if(targetGos.Count <= 0){
                return;
            }

            _uiForceClick = _goEvent.GetComponent<UIEventForceClick>();
            _uiForceClick.Init(targetGos[0], text, _infoOffset, _isForceClickTarget, _isShowCursor);

            RaiseOrders(targetGos);

            TimePause();

            var go = targetGos[0];

            var storyActButtons = go.GetComponentsInChildren<StoryActButton>(true);
            var buttons = go.GetComponentsInChildren<Button>(true);
            var colliders = go.GetComponentsInChildren<Collider>(true);
            var toggles=go.GetComponentsInChildren<Toggle>(true);
            var longpPresses=go.GetComponentsInChildren<LongPress>(true);

            // StoryActButtons are left out of this count. For example, a Button plus a Collider
            // gives 2 and logs the warning.
            int haveBtnCount = longpPresses.Length + buttons.Length + colliders.Length + toggles.Length;
            if(haveBtnCount > 1)
            {
                Debug.LogWarning(go+ "存在多个按键或碰撞盒，有查询错误的危险！ longPresses=" + longpPresses.Length + ", buttons=" + buttons.Length +
                ", colliders=" + colliders.Length + ", toggles=" + toggles.Length);
            }

            if(storyActButtons.Length > 0)
            {
                _storyActButton = storyActButtons[0];
                InitForStoryActButton();
            }

            if(longpPresses.Length > 0)
            {
                _longPress = longpPresses[0];
                InitForLongPress();
            }

            if(buttons.Length > 0)
            {
                _button = buttons[0];
                InitForUGUIButton();
            }

            if(colliders.Length > 0)
            {
                _collider = colliders[0];
                InitForEasyTouch();
            }

            if(toggles.Length > 0)
            {
                _toggle = toggles[0];
                InitForToggle();
            }
        }

        private void RaiseOrders(List<GameObject> targetGos)
        {
            for (int i = 0; i < targetGos.Count; i++)
            {
                if(targetGos[i]!=null)
                {
                    ExtractLayerParas(targetGos[i]);
                }
            }
        }

        /// <summary>
        /// Returns early when the target's own Graphic already draws on "mainUI" at order 10040 or
        /// higher. That is the range RaiseACanvas assigns, so such a target is not raised again.
        /// </summary>
        private void ExtractLayerParas(GameObject targetGo)
        {
            //界面组件
            Graphic graphic = targetGo.GetComponent<Graphic>();
            if (graphic != null && graphic.canvas.sortingLayerName.Equals("mainUI") && graphic.canvas.sortingOrder >= 10040)
            {
                return;
            }

            CanvasParas canvasParas = null;
            // Collects only active canvases, the target's own included. Each is raised with id
            // equal to the list count after it is added, so the first canvas overall gets 10041
            // and the next 10042. Because the list is shared, later targets sort above earlier
            // ones.
            Canvas[] canvass = targetGo.GetComponentsInChildren<Canvas>();
            Array.ForEach(canvass, canvas =>
            {
                CanvasParas canvasParam = new CanvasParas();
                canvasParam.TargetCanvas = canvas;
                canvasParam.OverrideSorting = canvas.overrideSorting;
                canvasParam.LayerName = canvas.sortingLayerName;
                canvasParam.Order = canvas.sortingOrder;
                canvasParam.IsTempCanvas = false;

                canvasParas = canvasParam;
                _listCanvasParas.Add(canvasParas);
                RaiseACanvas(_listCanvasParas.Count, canvasParas);
            });

            //特效组件
            var targetGoCanvas = targetGo.GetComponent<Canvas>();
            var targetGoPolygonCollider = targetGo.GetComponent<PolygonCollider2D>();
            // Runs when the target has neither a Canvas nor a PolygonCollider2D. A temporary
            // Canvas and GraphicRaycaster are added and raised with id 0, giving order 10040. The
            // canvases array above was filled before this, so the new canvas is not raised twice.
            if (targetGoCanvas == null && targetGoPolygonCollider == null)
            {
                targetGoCanvas = targetGo.AddComponent<Canvas>();
                targetGo.AddComponent<GraphicRaycaster>();

                CanvasParas canvasParam = new CanvasParas();
                canvasParam.TargetCanvas = targetGoCanvas;
                canvasParam.OverrideSorting = targetGoCanvas.overrideSorting;
                canvasParam.LayerName = targetGoCanvas.sortingLayerName;
                canvasParam.Order = targetGoCanvas.sortingOrder;
                canvasParam.IsTempCanvas = true;

                canvasParas = canvasParam;
                _listCanvasParas.Add(canvasParas);
                RaiseACanvas(0, canvasParas);
            }

            // Each Spine animation's current MeshRenderer layer and order are saved before it is
            // raised.
            var skeletonAnimations = targetGo.GetComponentsInChildren<SkeletonAnimation>();
            Array.ForEach(skeletonAnimations, skeletonAnimation =>
            {
                var meshRenderer = skeletonAnimation.GetComponent<MeshRenderer>();
                SkeletonAnimationParas skeletonAnimationParas = new SkeletonAnimationParas();
                skeletonAnimationParas.TargetSpine = skeletonAnimation;
                skeletonAnimationParas.LayerName = meshRenderer.sortingLayerName;
                skeletonAnimationParas.Order = meshRenderer.sortingOrder;
                _listSkeletonAnimationParases.Add(skeletonAnimationParas);
                RaiseASkeletonAnimation(skeletonAnimationParas);
            });
        }
        /// <summary>
        /// 直接把当前特效的位置抬到前景
        /// </summary>
        /// <param name="paras"></param>
        private void RaiseASkeletonAnimation(SkeletonAnimationParas paras)
        {
            // Order 10050 puts the animation above canvases raised with ids 0 to 9. Animations
            // with a PolygonCollider2D get 10040 and move 6 units toward negative local z instead.
            var meshRenderer = paras.TargetSpine.GetComponent<MeshRenderer>();
            meshRenderer.sortingLayerName = "mainUI";
            meshRenderer.sortingOrder = 10050;
            //如果是舞台的点击事件，就把当前特效层级调到背景和强制点击之间
            if(meshRenderer.GetComponent<PolygonCollider2D>()!=null)
            {
                meshRenderer.sortingOrder = 10040;
                meshRenderer.transform.localPosition += new Vector3(0, 0, -6);
            }
        }
        /// <summary>
        /// Skips animations already destroyed. Otherwise it restores the saved layer and order and
        /// undoes the z shift: subtracting (0, 0, -6) adds 6 back.
        /// </summary>
        private void LowerASkeletonAnimation(SkeletonAnimationParas paras)
        {
            if (paras.TargetSpine == null)
            {
                return;
            }
            var meshRenderer = paras.TargetSpine.GetComponent<MeshRenderer>();
            meshRenderer.sortingLayerName = paras.LayerName;
            meshRenderer.sortingOrder = paras.Order;
            if (meshRenderer.GetComponent<PolygonCollider2D>() != null)
            {
                meshRenderer.transform.localPosition -= new Vector3(0, 0, -6);
            }
        }

        private void RaiseACanvas(int id, CanvasParas canvasParam)
        {
            // For example, id 2 gives order 10042. overrideSorting must be true for a nested
            // canvas to use its own order.
            int order = 10040 + id;

            // During a combat that is still running, the whole first target hierarchy also moves
            // to layer 8.
            if(GameSceneController.Instance.CurrentScene == GameScene.Combat && !Singleton<CombatView>.Instance.isCombatEnd)
            {
                _targetGOs[0].SetLayerRecursively(8);
            }

            canvasParam.TargetCanvas.overrideSorting = true;
            canvasParam.TargetCanvas.sortingLayerName = "mainUI";
            canvasParam.TargetCanvas.sortingOrder = order;
        }

        /// <summary>
        /// In combat the first target hierarchy goes to layer 5 whether or not the fight has ended.
        /// Temporary canvases are removed; the others get their saved values back.
        /// </summary>
        private void LowerACanvas(CanvasParas canvasParam)
        {
            if(GameSceneController.Instance.CurrentScene == GameScene.Combat)
            {
                _targetGOs[0].SetLayerRecursively(5);
            }

            if(canvasParam.IsTempCanvas)
            {
                // The GraphicRaycaster goes first because it requires a Canvas, and Unity refuses
                // to remove a Canvas while a component that requires it remains.
                GameObject.DestroyImmediate(canvasParam.TargetCanvas.GetComponent<GraphicRaycaster>());
                GameObject.DestroyImmediate(canvasParam.TargetCanvas);
            }
            else
            {
                canvasParam.TargetCanvas.overrideSorting = canvasParam.OverrideSorting;
                canvasParam.TargetCanvas.sortingLayerName = canvasParam.LayerName;
                canvasParam.TargetCanvas.sortingOrder = canvasParam.Order;
            }
        }

        public void HideCursor()
        {
            if(_uiForceClick != null)
            {
                _uiForceClick.HideCursor();
            }
        }

        /// <summary>
        /// Only combat pauses. The previous timeScale is saved so TimeResume can restore it, not
        /// reset it to 1.
        /// </summary>
        private void TimePause()
        {
            //只有在战斗是有时间暂停
            if(GameSceneController.Instance.CurrentScene == GameScene.Combat)
            {
                _paused = true;
                _timeScale = Time.timeScale;
                Time.timeScale = 0;
            }
            else
            {
                _paused = false;
            }
        }

        private void TimeResume()
        {
            if(_paused)
            {
                Time.timeScale = _timeScale;
                _paused = false;
            }
        }

        /// <summary>
        /// Done still restores everything but no longer calls back. ViewEventAutoEnterHome uses
        /// this to end the module without triggering its own Done.
        /// </summary>
        public void RemoveCallback()
        {
            _callback = null;
        }

        public void Done()
        {
            Done(false);
        }

        /// <summary>
        /// A non-forced call is ignored until _delayTime unscaled seconds have passed since the
        /// target was found, and after completion. With a delay of 1, a click 0.4 s after the
        /// target appears does nothing. Forced calls skip both checks.
        /// </summary>
        public void Done(bool force)
        {
            if(!force)
            {
                float time = Time.unscaledTime - _startTime;
                if(time < _delayTime)
                {
                    return;
                }
                if(_isDone)
                {
                    return;
                }
            }
            // Set first so a polling FindTargets loop stops at its next check.
            _isDone = true;
            CoroutineUtil.StopMonoCoroutine(CoRun());

            if(_storyActButton != null)
            {
                _storyActButton.ClickCallback -= Done;
            }
            if(_button != null)
            {
                _button.onClick.RemoveListener(Clicked);
            }
            if(_collider != null)
            {
                // Reverses the z shift that InitForEasyTouch applied.
                _collider.transform.localPosition -= new Vector3(0, 0, -6);
                EasyTouch.On_SimpleTap -= Taped;
                // EasyTouch is switched off here even when this module did not switch it on, as in
                // background mode.
                EasyTouch.SetEnabled(false);
            }
            if(_longPress != null)
            {
                _longPress.onClick.RemoveListener(LongPressed);
            }
            if(_toggle != null)
            {
                _toggle.onValueChanged.RemoveListener(Toggled);
            }
            if(!_isForceClickTarget)
            {
                _bgButton.onClick.RemoveListener(Clicked);
            }

            if(_uiForceClick != null)
            {
                _uiForceClick.HideCursor();
            }
            // Original sorting is restored before the overlay is despawned and the callback runs,
            // so the callback sees the scene already restored.
            _listCanvasParas.ForEach(LowerACanvas);
            _listSkeletonAnimationParases.ForEach(LowerASkeletonAnimation);
            TimeResume();
            PoolController.Despawn(_goEvent);
            if(_callback != null)
            {
                _callback.Invoke();
            }
        }

        public List<GameObject> GetTargetGos()
        {
            return _targetGOs;
        }

        /// <summary>
        /// Every InitFor method hooks its control only when the target itself must be clicked. In
        /// background mode only _bgButton completes the step.
        /// </summary>
        private void InitForStoryActButton()
        {
            if(_isForceClickTarget)
            {
                _storyActButton.ClickCallback += Done;
            }
        }

        private void InitForLongPress()
        {
            if(_isForceClickTarget)
            {
                _longPress.onClick.AddListener(LongPressed);
            }
        }

        /// <summary>
        /// Any long press on the hooked component completes the step, whichever object is passed.
        /// </summary>
        private void LongPressed(GameObject gameObject)
        {
            Done();
        }

        private void InitForUGUIButton()
        {
            if(_isForceClickTarget)
            {
                _button.onClick.AddListener(Clicked);
            }
        }

        private void Clicked()
        {
            Done();
        }

        private void InitForToggle()
        {
            if(_isForceClickTarget)
            {
                _toggle.onValueChanged.AddListener(Toggled);
            }
        }

        /// <summary>
        /// Both turning the toggle on and turning it off complete the step.
        /// </summary>
        private void Toggled(bool isOn)
        {
            Done();
        }

        private void InitForEasyTouch()
        {
            // The z shift is applied even in background mode, and Done always undoes it.
            _collider.transform.localPosition += new Vector3(0, 0, -6);
            if(_isForceClickTarget)
            {
                EasyTouch.SetEnabled(true);
                EasyTouch.On_SimpleTap += Taped;
            }
        }

        private void Taped(Gesture gesture)
        {
            // Only a tap whose picked object is exactly the collider's own GameObject counts; taps
            // on its children do not.
            if(gesture.pickedObject == _collider.gameObject)
            {
                Done();
            }
        }

        /// <summary>
        /// Snapshot of a canvas's sorting before raising. IsTempCanvas marks canvases that this
        /// module added and that LowerACanvas destroys.
        /// </summary>
        private class CanvasParas
        {
            public Canvas TargetCanvas;
            public bool OverrideSorting;
            public string LayerName;
            public int Order;
            public bool IsTempCanvas;
        }

        private class SkeletonAnimationParas
        {
            public SkeletonAnimation TargetSpine;
            public string LayerName;
            public int Order;
        }
    }
}
