/*
 * Displays one party member as a Spine skeleton and drives its animation, fading and footstep
 * audio. Init must run as a coroutine: it records the starting local position, loads the character
 * prefab asynchronously, and only then attaches the footstep sound, whose loop reads the animation
 * state. The Play methods do nothing until loading has set _ani. The team view calls the other
 * public methods to run, idle, attack, die, flinch, fade and return to place.
 */
using UnityEngine;
using System.Collections;
using System;
using DG.Tweening;

namespace DalneLio.Px
{
    public class ExploreDetailHeroView : MonoBehaviour
    {
        GameObject _heroGraphic;
        CharacterModel _heroModel;
        SkeletonAnimation _ani;
        int _posInTeam;
        /// <summary>
        /// Local position at Init time; RePosition tweens back to it.
        /// </summary>
        Vector3 _initPos;


        public IEnumerator Init(CharacterModel heroModel, int posInTeam)
        {
            this._initPos = transform.localPosition;
            this._posInTeam = posInTeam;
            this._heroModel = heroModel;
            // Waiting here ensures _ani exists before the footstep loop starts polling it.
            yield return StartCoroutine(LoadCharacter(heroModel));
            InitFootstepSound();
        }


        IEnumerator LoadCharacter(CharacterModel heroModel)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.CharacterTemplate.Prefab);
            yield return request;
            _heroGraphic = Instantiate(request.asset) as GameObject;
            _heroGraphic.GetComponent<Renderer>().sortingLayerID = 0;
            _heroGraphic.transform.SetParent(transform, false);
            _heroGraphic.transform.localPosition = Vector3.zero;
            // The graphic's scale is this object's local scale multiplied by the template's scale
            // factor.
            _heroGraphic.transform.localScale =  transform.localScale * heroModel.CharacterTemplate.Scale;

            int addValue = 0;
            // Swaps each odd/even pair of positions, giving render queue values of 3004, 3007,
            // 3006 and 3009 for positions 0 to 3.
            if (_posInTeam % 2 == 1)
                addValue = _posInTeam + 1;
            else
                addValue = _posInTeam - 1;
            CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, 3005 + addValue));
            _ani = _heroGraphic.GetComponent<SkeletonAnimation>();
        }

        void InitFootstepSound()
        {
            GameObject soundObj = Utils.AddChild(this.gameObject,
                                                Resources.Load<GameObject>("Battle/Footstep/Footstep" + SingletonBase<BattleModel>.Instance.BattleData.PreData.SceneStyle));
            StartCoroutine(UpdateFootstepSound(soundObj.GetComponent<AudioSource>()));
        }

        IEnumerator UpdateFootstepSound(AudioSource audio)
        {
            while (true)
            {
                // Every 0.4 seconds, the clip restarts if the current animation is "walk", so
                // footsteps follow the run animation for as long as this coroutine lives.
                if (_ani.AnimationName != null && _ani.AnimationName == "walk")
                    audio.Play();
                yield return new WaitForSeconds(0.4f);
            }
        }

        public void TweenGraphicAlpha(float from, float to, float time, Action onTweenFinish)
        {
            // The tweened alpha is kept in a local because DOTween needs a getter. The colour
            // stays white and only its alpha changes.
            float val = from;
            _ani.skeleton.SetColor(new Color(1, 1, 1, from));
            DOTween.To(delegate { return val; },
                delegate (float x)
                {
                    val = x;
                    _ani.skeleton.SetColor(new Color(1, 1, 1, val));
                }, to, time).OnComplete(() =>
                {
                    if (onTweenFinish != null)
                        onTweenFinish();
                });
        }


        public void RePosition(float tweenTime)
        {
            // Restores full opacity and resets scale at once, while the position returns over
            // tweenTime.
            _ani.Skeleton.SetColor(Color.white);
            transform.DOLocalMove(_initPos, tweenTime);
            transform.localScale = new Vector3(1, 1, 1);
        }

        public void PlayRunAni()
        {
            if (_ani != null)
            {
                // walk, idle and attack are set to loop, while death and behit play once.
                _ani.Reset();
                _ani.state.SetAnimation(0, "walk", true);
            }
        }

        public void PlayIdleAni()
        {
            if (_ani != null)
            {
                _ani.Reset();
                _ani.state.SetAnimation(0, "idle", true);
            }
        }

        public void PlayAttackAni()
        {
            if (_ani != null)
            {
                _ani.Reset();
                _ani.state.SetAnimation(0, "attack", true);
               
            }
        }

        public void SetAniTimeScale(float timeScale = 0)
        {
            float scale = 0;
            // A value of 0, the default, means the global Time.timeScale. Any other value is used
            // as given, so this method cannot set the animation speed to zero.
            if (timeScale == 0)
                scale = Time.timeScale;
            else
                scale = timeScale;
            _ani.state.TimeScale = scale;
        }


        public void PlayDeadAni()
        {
            if (_ani != null)
            {
                _ani.Reset();
                _ani.state.SetAnimation(0, "death", false);
                
            }
        }

        public void PlayBeHit()
        {
            if (_ani != null)
            {
                _ani.Reset();
                var ani = "behit";
                _ani.state.SetAnimation(0, ani, false);
            }
        }


    }
}
