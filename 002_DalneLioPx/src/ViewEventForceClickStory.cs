/*
 * Wraps a ForceClickModule built for a level id, so the event runs the module and finishes when
 * the module reports the click.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClickStory ")]
    public class ViewEventForceClickStory : ViewEvent
    {
        private readonly ForceClickModule _forceClickStoryModule;

        public ViewEventForceClickStory(int levelId, string infoText, Vector2 infoOffset)
        {
            // Done is the module's completion callback. Run only starts the module, and completion
            // comes from the module.
            _forceClickStoryModule = new ForceClickModule(levelId, infoText, infoOffset, Done);
        }

        public override void Run()
        {
            _forceClickStoryModule.Run();
        }

        private void Done()
        {
            Next();
            Clear();
        }
    }
}
