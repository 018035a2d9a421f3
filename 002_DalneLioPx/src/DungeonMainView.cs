/*
 * The top-level dungeon list. OnOpen collects every dungeon model's ID for ButtonList, with
 * IntoActView as the click handler. A locked dungeon spawns an unlock dialog. An unlocked one
 * plays the front out-animation, then opens the act node with act id -1 and BackFromAct.
 * BackFromAct replays the front in-animation when the act view closes and restores the back
 * button.
 */
using UnityEngine;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ DungeonMainView ")]
    public class DungeonMainView : NodeView
    {
        public DungeonButtonList ButtonList;
        public EasyAnimationBase FAnimation;
        public EasyAnimationBase BAnimation;
        /// <summary>
        /// This is static and holds the last dungeon id clicked.
        /// </summary>
        public static int CurrentDungeonId = 0;
        public GameObject ButtonBack;

        public override void OnOpen(UnityAction callback, INodeViewParam param = null)
        {
            transform.SetParent(Singleton<GeneralView>.Instance.transform);
            var ids = new int[SingletonBase<DungeonManagerModel>.Instance.Models.Length];
            for (var i = 0; i < ids.Length; i++)
            {
                ids[i] = SingletonBase<DungeonManagerModel>.Instance.Models[i].ID;
            }
            ButtonList.Init(ids, IntoActView);

            // The node's open callback is passed to the background animation, so opening completes
            // when it finishes.
            BAnimation.Play(true, true, true, null, callback);
        }

        public override void OnClose(UnityAction callback)
        {
            BAnimation.Play(false);
            FAnimation.PlayNotEvent(false, null, () =>
            {
                callback();
            });
        }

        public void OnBtClose()
        {
            Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonOut);
            Singleton<GeneralView>.Instance.CloseCurrentNodeView();
        }

        public void IntoActView(int id, UnityAction<bool, string> onUnlockDungeon)
        {
            CurrentDungeonId = id;
            // The id is used directly as an index into Models.
            if (!SingletonBase<DungeonManagerModel>.Instance.Models[id].Unlock)
            {
                var obj = PoolController.Spawn("DungeonUplockCanvas");
                var canvas = obj.gameObject.GetComponent<DungeonUnlockView>();
                canvas.transform.SetParent(Singleton<GeneralView>.Instance.transform);
                canvas.Init(onUnlockDungeon);
            }
            else
            {
                ButtonBack.SetActive(false);
                // Clearing first and having the listener remove itself means one click opens the
                // act view only once.
                FAnimation.OnOutComplete.RemoveAllListeners();
                FAnimation.OnOutComplete.AddListener(() =>
                {
                    FAnimation.OnOutComplete.RemoveAllListeners();
                    Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.DungeonAct, new DungeonOpenParam(id, -1, BackFromAct));
                });
                FAnimation.Play(false);
            }
        }

        public void BackFromAct()
        {
            // The back button reappears only after the front panel has animated back in.
            FAnimation.Play(true, true, true, null, () => { ButtonBack.SetActive(true); });
        }

        public void Awake()
        {
            GetComponent<Canvas>().worldCamera = Camera.main;
        }
    }
}
