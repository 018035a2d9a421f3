/*
 * Shows one slot of a battle lineup. InitItemView places the item under a slot anchor. For a hero
 * it shows the hero's type icon and spawns the hero prefab as a child; for null it hides the icon
 * and removes any spawned role. GetID reports the hero id, or -1 for an empty slot, so the root
 * view can read the lineup in slot order. SetTypeState dims the role while it is being dragged.
 */
using DalneLio.Px;
using UnityEngine;
using UnityEngine.UI;

public class BattleArrayItemView : MonoBehaviour {
    public Image RoleTypeImage;

    /// <summary>
    /// Spawned hero prefab owned by this item; InitRole replaces it and Close destroys it.
    /// </summary>
    GameObject roleGameObject;
    HeroModel myHeroModel;

    int _index;

    //获取基础的图片
    [ContextMenu("EditorHandle")]
    void EditorHandle() {
        // Context-menu helper that fills RoleTypeImage from the child named "roleType".
        RoleTypeImage = transform.Find("roleType").GetComponent<Image>();
    }

    public void InitItemView(int index, HeroModel heroModel, Transform parent)
    {
        myHeroModel = heroModel;
        _index = index;
        // Reparenting happens before the null check, so empty slots are also placed under their
        // anchor.
        SetPosition(parent);
        if (heroModel != null)
        {
            RoleTypeImage.gameObject.SetActive(true);
            // The sprite is set in the callback, so the icon may update after this method returns;
            // the bundle must already be in BundleDic, or the indexer throws.
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                myHeroModel.HeroTemplate.TypeTemplate.Icon, s=> {
                RoleTypeImage.sprite = s;
            });
            InitRole();
        }
        else
        {
            RoleTypeImage.gameObject.SetActive(false);
            Close();
        }
    }

    public void SetTypeState(bool isShow) {
        RoleTypeImage.enabled = isShow;
        if (roleGameObject) {
            SkeletonAnimation skeletonAnimation = roleGameObject.GetComponent<SkeletonAnimation>();
            if (isShow) {
                // Full opacity restores the role after a drag; 0.5 makes it half transparent while
                // it is being moved.
                skeletonAnimation.skeleton.a = 1;
            } else {
                skeletonAnimation.skeleton.a = 0.5f;
                
            }
        }
    }

    void InitRole()
    {
        // If the load fails, any previously spawned role stays in place.
        GameObject go = Resources.Load<GameObject>(Const.CharacterPrefab + myHeroModel.HeroTemplate.Prefab);
        if (go)
        {
            if (roleGameObject)
            {
                // Destroying the old role first keeps repeated init calls from stacking several
                // role objects.
                Destroy(roleGameObject);
            }
            roleGameObject = Instantiate(go);
            roleGameObject.transform.SetParent(transform,false);
            roleGameObject.transform.localPosition= Vector3.zero;
            // Uniform scale from the template, e.g. Scale 1.5 gives (1.5, 1.5, 1.5).
            roleGameObject.transform.localScale = Vector3.one * myHeroModel.HeroTemplate.Scale;
            roleGameObject.GetComponent<Renderer>().sortingOrder  = 2;
        }
    }

    public void SetPosition(Transform parent) {
        transform.SetParent(parent,false);
    }

    internal void EndHanle()
    {
        // Snaps the item back to its anchor's origin after a drag moved it by world position.
        transform.localPosition = Vector3.zero;
    }

    internal int GetID() {
        if (myHeroModel != null) {
            return myHeroModel.Id;
        }
        // -1 is the empty-slot marker that the root view compares against its saved id list.
        return -1;
    }

    public void Close()
    {
        if (roleGameObject) {
            Destroy(roleGameObject);
            // Destroy takes effect at frame end, so clearing the field stops later code in the
            // same frame from using the dying object.
            roleGameObject = null;
        }
    }
}
