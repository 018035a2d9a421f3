/*
 * Base class for canvas-based UI views. Subclasses must implement OnOpen and OnClose, each of
 * which takes a completion callback. OnHide and OnResume call their callback at once unless a
 * subclass overrides them. RenderToUpperCamera and RenderToMainCamera are opposites: they move
 * this canvas and the shared top UI canvas between the upper node camera on layer 9 and the main
 * camera on layer 0. The top UI can be clicked only while it is on the main camera. Close hands
 * the closing off to GeneralView.
 */
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [RequireComponent(typeof(Canvas))]
    public abstract class NodeView : MonoBehaviour
    {
        public NodeViewEnum ViewEnum;

        public enum State
        {
            None,
            Opening,
            Running,
            Closing
        }

        public State CurrentState;

        public abstract void OnOpen(UnityAction callback, INodeViewParam param = null);
        public abstract void OnClose(UnityAction callback);

        public void RenderToUpperCamera()
        {
            // The Canvas check guards against a missing component, even though RequireComponent
            // normally ensures there is one.
            var canvas = GetComponent<Canvas>();
            if (canvas != null)
            {
                canvas.worldCamera = MainView.Instance.UpperNodeCamera;
            }
            gameObject.SetChildrenLayers(9);
            GeneralView.Instance.topUiView.GetComponent<Canvas>().worldCamera = MainView.Instance.UpperNodeCamera;
            GeneralView.Instance.topUiView.gameObject.SetChildrenLayers(9);
            // Top UI clicks stay off until RenderToMainCamera turns them back on.
            GeneralView.Instance.topUiView.SetClickable(false);
        }

        public void RenderToMainCamera()
        {
            var canvas = GetComponent<Canvas>();
            if (canvas != null)
            {
                canvas.worldCamera = Camera.main;
            }
            gameObject.SetChildrenLayers(0);
            GeneralView.Instance.topUiView.GetComponent<Canvas>().worldCamera = Camera.main;
            GeneralView.Instance.topUiView.gameObject.SetChildrenLayers(0);
            GeneralView.Instance.topUiView.SetClickable(true);
        }

        protected void Close()
        {
            GeneralView.Instance.CloseCurrentNodeView();
        }

        public virtual void OnHide(UnityAction callback)
        {
            callback();
        }

        public virtual void OnResume(UnityAction callback)
        {
            callback();
        }

        public virtual void OnReconnected()
        {
        }

        /// <summary>
        /// By default every parameter set is accepted with no tip. An override can return false and
        /// give a message in tips.
        /// </summary>
        public virtual bool CheckViewParamValid(NodeViewKeywordUtil.NodeViewInfo info, out string tips)
        {
            tips = null;
            return true;
        }
    }
}
