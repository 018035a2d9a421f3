/*
 * On Awake, instantiates the explore root prefab under this object, resets its local position and
 * scale, and initialises its ExploreView. It then adds an ambient sound child whose prefab path
 * ends with the battle's scene style.
 */
using UnityEngine;

namespace DalneLio.Px
{
    public class ExploreRootView : MonoBehaviour
    {
        void Awake()
        {
            GameObject Root = Instantiate(Resources.Load<GameObject>("Battle/Explore/ExploreRoot")) as GameObject;
            Root.transform.SetParent(this.transform);
            Root.transform.localPosition = Vector3.zero;
            Root.transform.localScale = Vector3.one;

            // ExploreView must sit on the prefab's root object, because GetComponent does not
            // search children.
            ExploreView view = Root.GetComponent<ExploreView>();

            view.Init();
            Utils.AddChild(this.gameObject,
                                                Resources.Load<GameObject>("Battle/AmbientSound/AmbientSound" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle));
        }
    }
}
