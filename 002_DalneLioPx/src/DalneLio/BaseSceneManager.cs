/*
 * Runs a scene change for an enum of scenes as a chain of coroutines: fade out, switch to a
 * transition scene, load the target, then finish in PostProcess. ChangeScene starts ToNextScene,
 * which waits on the abstract FadeOutScene and LoadNextScene that a subclass supplies. PostProcess
 * makes the target the current scene, starts FadeInScene and raises the final events. The scene
 * fields and the stored callback are shared across these steps, so a second ChangeScene started
 * before PostProcess overwrites the pending target and callback.
 */
using DalneLio.Px;
using System;
using System.Collections;
using UnityEngine;

namespace DalneLio
{
    /// <summary>
    /// 管理场景的切换
    /// </summary>
    /// <typeparam name="T">场景的枚举类型</typeparam>
    public abstract class BaseSceneManager<T> where T : struct
    {
        /// <summary>
        /// 整个场景加载完毕后需要回调的方法
        /// </summary>
        Action SceneLoadedCallback;

        protected T currentScene;
        protected T preScene;
        protected T nextScene;
        protected T transationScene;



        /// <summary>
        /// 场景淡出时间
        /// </summary>
        public float FadeOutTime = 0.6f;

        /// <summary>
        /// 过渡场景等待时间
        /// </summary>
        public float TransWaitTime = 0.5f;

        /// <summary>
        /// 场景淡入时间
        /// </summary>
        public float FadeInTime = 0.6f;

        protected BaseSceneManager(T originScene, T transationScene)
        {
            // The struct constraint admits any value type, so this runtime check narrows T to
            // enums; an int or a custom struct throws here.
            if (typeof(T).BaseType != typeof(System.Enum))
            {
                throw new Exception("类型参数不合法，当前泛型的类型参数必须为枚举类型！");
            }
            currentScene = originScene;
            this.transationScene = transationScene;
        }

        public event Action<T> SceneTransingEvent;
        /// <summary>
        /// Raised twice per change: first with the transition scene when the fade-out ends, then
        /// with the target scene in PostProcess.
        /// </summary>
        public event Action<T> SceneChangedEvent;
        public event Action<T> SceneTransedEvent;

        /// <summary>
        /// 当前场景
        /// </summary>
        public T CurrentScene
        {
            get { return currentScene; }
        }

        public void ChangeScene(T targetScene, PoolController.Pools pool = PoolController.Pools.Empty, Action sceneLoadedCallback = null, bool showTransation = true, bool isKeepPool = false)
        {
            CoroutineUtil.StartMonoCoroutine(ToNextScene(targetScene, sceneLoadedCallback, showTransation, pool, isKeepPool));
        }

        protected abstract IEnumerator FadeOutScene(T targetScene, bool showTransation);

        protected IEnumerator ToNextScene(T targetScene, Action sceneLoadedCallback, bool showTransation, PoolController.Pools pool, bool isKeepPool)
        {
            preScene = currentScene;
            nextScene = targetScene;
            SceneLoadedCallback = sceneLoadedCallback;

            if (SceneTransingEvent != null)
            {
                SceneTransingEvent(targetScene);
            }

            yield return CoroutineUtil.StartMonoCoroutine(FadeOutScene(targetScene, showTransation));
            
        
            // Replaces the shared UGUI material layer list with a fresh one before the next scene
            // builds its UI.
            SetUGUIRenderQueue.ListUGUIMaterialLayer = new System.Collections.Generic.List<SetUGUIRenderQueue.UGUIMaterialLayer>();
            currentScene = transationScene;
            if (SceneChangedEvent != null)
            {
                SceneChangedEvent(transationScene);
            }
            yield return CoroutineUtil.StartMonoCoroutine(LoadNextScene(targetScene, pool, isKeepPool));
        }

        protected abstract IEnumerator LoadNextScene(T targetScene, PoolController.Pools pool, bool isKeepPool);

        /// <summary>
        /// Releases unused assets and forces a collection, then makes nextScene current and
        /// notifies listeners. FadeInScene is started but not awaited, so SceneTransedEvent and the
        /// stored callback run while the fade-in is still in progress.
        /// </summary>
        protected void PostProcess()
        {
            Resources.UnloadUnusedAssets();
            GC.Collect();
            currentScene = nextScene;
            if (SceneChangedEvent != null)
            {
                SceneChangedEvent(nextScene);
            }

            CoroutineUtil.StartMonoCoroutine(FadeInScene());
            if (SceneTransedEvent != null)
            {
                SceneTransedEvent(nextScene);
            }

            if (SceneLoadedCallback != null)
            {
                SceneLoadedCallback();
            }
        }

        protected abstract IEnumerator FadeInScene();

        protected void TriggerEvent(Action<T> sceneEvent, T scene)
        {
            if (sceneEvent != null)
            {
                sceneEvent(scene);
            }
        }
    }
}
