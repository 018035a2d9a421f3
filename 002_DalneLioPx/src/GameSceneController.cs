/*
 * Drives scene changes by filling in the BaseSceneManager steps. FadeOutScene mutes music,
 * optionally plays the transition and destroys the previous scene's root. LoadNextScene prepares
 * the object pool and instantiates the target scene's root prefab, and FadeInScene hides the
 * transition again. Loaded roots are kept in sceneRootGameObjects keyed by scene, and a single
 * transition view, made in the private constructor, is reused for every change.
 */
using DalneLio.Px;
using DalneLio.Px.Office;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace DalneLio.Px
{
    public class GameSceneController : BaseSceneManager<GameScene>
    {
        private static GameSceneController instance;
        private TransitionView transitionView;
        /// <summary>
        /// Maps (int)GameScene to the root instance made by LoadNextScene; FadeOutScene looks up
        /// preScene here to find what to destroy.
        /// </summary>
        private Dictionary<int, GameObject> sceneRootGameObjects = new Dictionary<int, GameObject>();

        /// <summary>
        /// Passes Logo and Transition to the base, then creates the transition view inactive, so it
        /// only appears when FadeOutScene asks for it.
        /// </summary>
        private GameSceneController() : base(GameScene.Logo, GameScene.Transition)
        {
            GameObject go = UnityEngine.Object.Instantiate(GetSceneRootPrefab(GameScene.Transition)) as GameObject;
            transitionView = go.GetComponent<TransitionView>();
            transitionView.gameObject.SetActive(false);
        }

        public static GameSceneController Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GameSceneController();
                }
                return instance;
            }
        }

        protected override IEnumerator FadeOutScene(GameScene targetScene, bool showTransation)
        {
            MusicFadeOut();
            if (showTransation)
            {
                // Init gets true only when heading into Combat or Explore; for example, Main to
                // Combat passes true and Combat to Main passes false.
                transitionView.Init((targetScene == GameScene.Combat || targetScene == GameScene.Explore));
                transitionView.gameObject.SetActive(true);
                // Waits for the show animation to finish, so the old scene is destroyed behind the
                // shown transition.
                yield return CoroutineUtil.StartMonoCoroutine(transitionView.CoShowTransition());
            }

            int key = (int)preScene;
            if (sceneRootGameObjects.ContainsKey(key))
            {
                GameObject sceneGameObject = sceneRootGameObjects[(int)preScene];
                // The search includes inactive children; the attribute view is hidden, moved under
                // the PoolController with its local transform kept, and closed, so that
                // DestroyImmediate on the scene root does not take it along.
                CharacterAttributeView attriView = sceneGameObject.GetComponentInChildren<CharacterAttributeView>(true);
                if (attriView)
                {
                    attriView.gameObject.SetActive(false);
                    attriView.transform.SetParent(UnityEngine.GameObject.FindObjectOfType<PoolController>().transform, false);
                    attriView.OnCloseButtonClick();
                }
                UnityEngine.GameObject.DestroyImmediate(sceneGameObject);
            }
        }

        private void MusicFadeOut()
        {
            Singleton<MusicManager>.Instance.ToMute();
        }

        protected override IEnumerator LoadNextScene(GameScene targetScene, PoolController.Pools pool, bool isKeepPool)
        {
            if (pool != PoolController.Pools.Invalid)
            {
                // Waits for the pool to fill, and each progress value is forwarded to the
                // transition view through SetPoolProgess.
                yield return CoroutineUtil.StartMonoCoroutine(PoolController.GetInstance().InitPool(pool, isKeepPool, (progress) => SetPoolProgess(progress)));
            }
            else
            {
                // 释放之前的资源
                PoolController.GetInstance().Reset();
                PostProcess();
            }

            GameObject nextSceneRootGameObject = UnityEngine.Object.Instantiate(GetSceneRootPrefab(targetScene)) as GameObject;
            // 保存下已经加载好的场景, 持有从布局root开始的整个场景的GameObject
            sceneRootGameObjects[(int)targetScene] = nextSceneRootGameObject;
        }

        private void SetPoolProgess(float progress)
        {
            if (transitionView != null)
            {
                // PostProcess is handed to the view along with the progress; when it runs is
                // decided by UpdateInitPoolProgress.
                transitionView.UpdateInitPoolProgress(progress, PostProcess);
            }
        }

        protected override IEnumerator FadeInScene()
        {
            // Nothing needs hiding if FadeOutScene ran without the transition.
            if (transitionView.gameObject.IsActive())
            {
                yield return CoroutineUtil.StartMonoCoroutine(transitionView.CoHideTransition());
                transitionView.gameObject.SetActive(false);
            }
        }

        private GameObject GetSceneRootPrefab(GameScene scene)
        {
            switch (scene)
            {
                case GameScene.Logo:
                    return Resources.Load<GameObject>("Logo/LogoRoot2");
                case GameScene.Login: return Resources.Load<GameObject>("Login/LoginRoot");
                case GameScene.CreatePlayerName: return Resources.Load<GameObject>("Login/CreatePlayerRoot");
                case GameScene.Main: return Resources.Load<GameObject>("Common/GeneralRoot");
                case GameScene.Transition: return Resources.Load<GameObject>("Transition/Transition");
                case GameScene.Combat: return Resources.Load<GameObject>("Combat/CombatRoot");
                case GameScene.Explore: return Resources.Load<GameObject>("Common/ExploreRoot");
            }
            return null;
        }
    }
}
