/*
 * Singleton holding references to the normal and hard chapter objects.
 */
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class StoryChapterView : Singleton<StoryChapterView> {
		public GameObject Normal;
		public GameObject Hard;
	}
}
