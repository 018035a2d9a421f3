/*
 * Displays an artifact as two stacked images plus an animation prefab loaded from Resources by id.
 * Init destroys the previous prefab instance, parents a new one here at local origin and unit
 * scale, and takes the fore and back sprites from the list entry at that id. Start launches two
 * endless bobbing tweens, both targeted at this component so OnDestroy can kill them together.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using DG.Tweening;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ArtifactImage ")]
    public class ArtifactImage : MonoBehaviour
    {   
        [SerializeField] private Image _foreImage;
        [SerializeField] private Image _backImage;
        private GameObject _artifactSpine;
        
        // 对 id 和 sprite 的映射.
        [SerializeField] private List<ButtonSpriteGroup> _imageSpriteList;

        public void Init(int id)
        {   
            // Ids at or past the list count return early, keeping the current prefab and sprites.
            if(_imageSpriteList.Count <= id) { return; }

            // 销毁原来的.     
            Destroy(_artifactSpine);
            // 生成动画, 并设置层级.
            _artifactSpine = Instantiate(Resources.Load<GameObject>("SuperWeapon/Artifact_" + id));
            _artifactSpine.transform.SetParent(transform);
            _artifactSpine.transform.localScale = Vector3.one;
            _artifactSpine.transform.localPosition = Vector3.zero;

            // 设置图片.
            _foreImage.sprite = _imageSpriteList[id].EnabledSprite;
            _backImage.sprite = _imageSpriteList[id].DisabledSprite;
            _foreImage.SetNativeSize();
            _backImage.SetNativeSize();
        }

        void Start()
        {   
            DoForeShake();
            DoBackShake();            
        }

        /// <summary>
        /// Tweens to y=15 over 3s, then to y=-15 over 3s, then calls itself from the last callback,
        /// so the loop runs until killed.
        /// </summary>
        private void DoForeShake()
        {
            DOTween.To(()=> _foreImage.transform.localPosition, x=> _foreImage.transform.localPosition = x, new Vector3(0f, 15f, 0), 3f).SetTarget(this).OnComplete(()=> {
                DOTween.To(()=> _foreImage.transform.localPosition, x=> _foreImage.transform.localPosition = x, new Vector3(0f, -15f, 0), 3f).SetTarget(this).OnComplete(()=> {
                    DoForeShake();
                });
            });     
        }

        /// <summary>
        /// Same loop with ±25 over 2s per leg, so the layers bob out of step.
        /// </summary>
        private void DoBackShake()
        {
            DOTween.To(()=> _backImage.transform.localPosition, x=> _backImage.transform.localPosition = x, new Vector3(0f, 25f, 0), 2f).SetTarget(this).OnComplete(()=> {
                DOTween.To(()=> _backImage.transform.localPosition, x=> _backImage.transform.localPosition = x, new Vector3(0f, -25f, 0), 2f).SetTarget(this).OnComplete(()=> {
                    DoBackShake();
                });
            });
        }

        void OnDestroy()
        {
            // Kills every tween tagged by SetTarget(this), ending both recursive loops.
            DOTween.Kill(this);
        }
    }
}
