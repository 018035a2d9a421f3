/*
 * Builds and controls the exploring party: one hero view per character model, laid out in a
 * staggered line, plus team movement, fades, damage popups and effects. InitTeam creates the hero
 * children and starts their loading coroutines without waiting for them. Most other methods pass
 * one call on to every hero. Some methods chain others: FlyOut plays a DOTweenPath, fades the
 * heroes out, resets them through MoveToInitPos and fades them back in. Callbacks given to fade
 * and move methods are tied to the last hero's tween, except in EnterTransport.
 */
using UnityEngine;
using System.Collections;
using DG.Tweening;
using System;
using UnityEngine.UI;
using System.Collections.Generic;

namespace DalneLio.Px
{
    public class ExploreDetailTeamView : MonoBehaviour
    {
        /// <summary>
        /// Horizontal spacing in local units between neighbouring heroes.
        /// </summary>
        const int HeroDis = 110;

        ExploreDetailHeroView[] _heroVeiws;
        CharacterModel[] _heroModels;

        [SerializeField]
        Transform InitPos;
        [SerializeField]
        Transform OutScreenPos;

        [SerializeField]
        Transform BehitRoot;

        [SerializeField]
        Transform RestRoot;

        [SerializeField]
        Text _damageText;

        [SerializeField]
        GameObject EffectBeHitPrefab;

        [SerializeField]
        GameObject EffectTransportPrefab;
        [SerializeField]
        GameObject EffectRestPrefab;

        DOTweenPath _flyPath;

        ExploreUIView _uiView;



        public void InitTeam(CharacterModel[] heroModels, ExploreUIView uiView)
        {
            _flyPath = GetComponent<DOTweenPath>();
            _uiView = uiView;
            this._heroModels = heroModels;

            _heroVeiws = new ExploreDetailHeroView[_heroModels.Length];
            for (int i = 0; i < _heroModels.Length; i++)
            {
                GameObject o = new GameObject("hero_" + i);
                o.transform.SetParent(transform);
                int addValue = 20;
                // Even indices sit 20 up and odd ones 25 down. For example, hero 2 is at (-220,
                // 20) and hero 3 at (-330, -25).
                if (i % 2 == 1)
                    addValue = -25;
                o.transform.localPosition = new Vector3(-i * HeroDis, addValue, 0);
                o.transform.localScale = Vector3.one;
                _heroVeiws[i] = o.AddComponent<ExploreDetailHeroView>();
                // Loading is not awaited. Animation calls made before a hero finishes loading are
                // skipped by its null check.
                StartCoroutine(_heroVeiws[i].Init(heroModels[i], i));
            }

        }


        public void Run()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayRunAni();
            }
        }

        public void Idle()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayIdleAni();
            }
        }

        public void Attack(float timeScale)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].SetAniTimeScale(timeScale);
                _heroVeiws[i].PlayAttackAni();
            }
        }

        public void SetTimeScale(float timeScale)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].SetAniTimeScale(timeScale);
            }
        }

        public void Dead()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayDeadAni();
            }
        }

        public void BeHit()
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayBeHit();
            }
        }

        /// <summary>
        /// Waits, updates the HP bar, then shows a floating number. A damage of zero or less counts
        /// as healing and shows "+" in green with the rest effect. For example, -30 shows "+30", 40
        /// shows "-40" in red, and 0 shows "+0".
        /// </summary>
        public IEnumerator ShowDamage(float waitTime, int damage, Action onShowEnd = null, bool isShowEffect = true)
        {
            yield return new WaitForSeconds(waitTime);
            GameObject effect = null;
            // The HP view receives the signed damage value unchanged.
            _uiView.SetHpProgress(damage);
            _damageText.gameObject.SetActive(true);
            string symbol = "-";
            _damageText.color = Color.red;
            if (damage <= 0)
            {
                symbol = "+";
                _damageText.color = Color.green;
                if (isShowEffect)
                {
                    effect = Utils.AddChild(BehitRoot.gameObject, EffectRestPrefab);
                }
            }
            else
            {
                if (isShowEffect)
                {
                    effect = Utils.AddChild(BehitRoot.gameObject, EffectBeHitPrefab);
                }
            }
            _damageText.text = symbol + Math.Abs(damage);

            Vector3 initPos = _damageText.transform.localPosition;
            // The text drifts left by 50 to 199 and up by 200 to 299 over 1.5 seconds; the int
            // overload of Random.Range excludes its maximum.
            _damageText.transform.DOLocalMove(new Vector3((initPos.x - UnityEngine.Random.Range(50, 200)),
                (initPos.y + UnityEngine.Random.Range(200, 300))), 1.5f).SetEase(Ease.OutQuart);
            float delayTime = 0.75f;
            // The fade starts after 0.75 seconds and lasts 1 second. On completion, colour and
            // position are reset so the next popup starts from the same state.
            _damageText.DOColor(new Color(_damageText.color.r, _damageText.color.g,
                _damageText.color.b, 0), 1.0f).SetDelay(delayTime).OnComplete(() =>
                {
                    _damageText.gameObject.SetActive(false);
                    _damageText.color = Color.red;
                    _damageText.transform.localPosition = initPos;
                    if (isShowEffect)
                        Destroy(effect);
                });

            // onShowEnd runs as the fade begins, about one second before the text is hidden.
            yield return new WaitForSeconds(delayTime);
            if (onShowEnd != null)
                onShowEnd();


        }

        public void SetOutScreen()
        {
            transform.position = OutScreenPos.position;
        }

        public void RepositionTeammates(float tweenTime = 0)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].RePosition(tweenTime);
            }
        }

        /// <summary>
        /// Heroes return to their slots while the team moves. onMoveEnd runs before Idle, so Idle
        /// replaces any animation the callback starts.
        /// </summary>
        public void MoveToInitPos(float duraction, Action onMoveEnd = null, float teamMatesRepositionDuration = 0, bool isNeedTeamMatesRun = true)
        {
            if (isNeedTeamMatesRun)
            {
                Run();
            }
            RepositionTeammates(teamMatesRepositionDuration);
            transform.DOLocalMove(InitPos.localPosition, duraction).OnComplete(() =>
            {
                if (onMoveEnd != null)
                {
                    onMoveEnd();
                }
                Idle();
            });
        }

        /// <summary>
        /// Hero i targets world x pos.x - teamMateDis*i and takes time + teamMateDelay*i. For
        /// example, pos.x 500, dis 100, delay 0.2 and time 1 sends hero 2 to 300 in 1.4 seconds.
        /// Every arrival calls Idle for the whole team, so the first hero to arrive stops
        /// everyone's walk. Only the last hero's arrival calls onMoveFinish.
        /// </summary>
        public void MoveToTarget(Vector3 pos, float time, float teamMateDelay, Action onMoveFinish, float teamMateDis = 0)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                _heroVeiws[i].PlayRunAni();
                if (i == _heroVeiws.Length - 1)
                {
                    _heroVeiws[i].transform.DOMoveX(pos.x - teamMateDis * i, time + teamMateDelay * i).OnComplete(() =>
                    {
                        this.Idle();
                        onMoveFinish();
                    });
                }
                else
                {

                    _heroVeiws[i].transform.DOMoveX(pos.x - teamMateDis * i, time + teamMateDelay * i).OnComplete(() =>
                    {
                        this.Idle();
                    });
                }

            }
        }

        public void FlyOut(Action onFlyFinish)
        {
            // The listener removes itself after running, so repeated FlyOut calls do not stack
            // callbacks.
            _flyPath.onComplete.AddListener(() =>
            {
                onFlyFinish();
                TweenTeamMatesAlpha(1, 0, 0.8f, () =>
                {
                    // After the fade-out, heroes snap back to their slots and the team jumps to
                    // InitPos with zero duration, then fades back in.
                    RepositionTeammates();
                    MoveToInitPos(0, null, 0, true);
                    TweenTeamMatesAlpha(0, 1, 0.8f, null);
                });
                _flyPath.onComplete.RemoveAllListeners();
            });
            _flyPath.DORestart(true);

        }

        public void TweenTeamMatesAlpha(float from, float to, float time, Action onTweenFinish)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                // Only the last hero's tween carries the callback. All tweens share one duration,
                // so it fires when the whole team has faded. With no heroes it never fires.
                if (i == _heroVeiws.Length - 1 && onTweenFinish != null)
                {
                    _heroVeiws[i].TweenGraphicAlpha(from, to, time, onTweenFinish);
                }
                else
                {
                    _heroVeiws[i].TweenGraphicAlpha(from, to, time, null);
                }
            }
        }

        public void EnterTransport(float scaleTime, Action onEnterFinish = null)
        {
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                // Every hero gets the callback, so onEnterFinish runs once per hero.
                _heroVeiws[i].TweenGraphicAlpha(1, 0, scaleTime, onEnterFinish);
            }
        }

        public IEnumerator OutTransport(float waitTime, Action onEnterFinish)
        {
            yield return new WaitForSeconds(waitTime);
            for (int i = 0; i < _heroVeiws.Length; i++)
            {
                Singleton<SoundManager>.Instance.Play("Sound/explore/transport", 0);
                GameObject obj = Utils.AddChild(_heroVeiws[i].gameObject, EffectTransportPrefab);
                Debug.Log("OutTransport:" + i);
                // One sound and one effect per hero. Hero i's effect is destroyed after 1+i
                // seconds, so the effects disappear in turn.
                Destroy(obj, 1 + i);
            }
            // Heroes snap back at once, and the callback runs without waiting for the effects.
            RepositionTeammates(0);
            onEnterFinish();
        }


    }
}
