/*
 * Opens the story node view unless it is already current, optionally naming a chapter, then
 * finishes at once. The chapter id given at construction decides whether an open parameter is
 * built.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventAutoEnterStory ")]
    public class ViewEventAutoEnterStory : ViewEvent
    {
        /// <summary>
        /// A value of -1 means no particular chapter was requested.
        /// </summary>
        private int _chapterId;

        public ViewEventAutoEnterStory(int chapterId = -1)
        {
            _chapterId = chapterId;
        }

        public override void Run()
        {
            var current = Singleton<GeneralView>.Instance.GetCurrentNodeView();
            StoryViewOpenParam param = null;
            // With the default of -1 no parameter is built, so OpenNodeView receives null. Any
            // other id, such as 5, becomes a StoryViewOpenParam for chapter 5.
            if (_chapterId != -1)
            {
                param = new StoryViewOpenParam(_chapterId);
            }
            // If the story view is already current, the requested chapter is ignored and nothing
            // is reopened.
            if (!(current is StoryMainView))
            {
                Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Story, param);
            }
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
