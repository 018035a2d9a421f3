/*
 * Board cursor with an Eye image. Init places the cursor and shows the eye, and MoveTo hides the
 * eye and tweens to a world position. ShowEye pops the eye in and raises the global
 * ExploreMarkAreal event before the caller's callback. ChangeColorToRed flashes the cursor red,
 * then restores white.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class ExploreCursorView : MonoBehaviour
    {
        public Image Eye;
        private Image _cursor;

        public void HideEye()
        {
            this.Eye.gameObject.SetActive(false);
        }

        public void ShowEye(Action onShowFinish)
        {
            this.Eye.transform.localScale = Vector3.zero;
            this.Eye.gameObject.SetActive(true);
            // Scales the eye from 0 to 1 over 0.6 s, and the event fires before onShowFinish.
            this.Eye.transform.DOScale(Vector3.one, 0.6f).SetEase(Ease.InOutBounce).OnComplete(()=> 
            {
                SingletonBase<GlobalMessage>.Instance.ExploreMarkAreal.Invoke();
                if(onShowFinish != null)
                {
                    onShowFinish();
                }
            });
        }

        public void MoveTo(Vector3 pos, Action onMoveFinish)
        {
            this.Eye.gameObject.SetActive(false);
            // DOMove works in world space, matching Init's use of position.
            this.gameObject.transform.DOMove(pos, 0.4f).SetEase(Ease.OutBounce).OnComplete(()=> 
            {
                if(onMoveFinish != null)
                {
                    onMoveFinish();
                }
            });
        }

        public void Init(Vector3 pos)
        {
            this.Eye.gameObject.SetActive(true);
            this.gameObject.transform.position = pos;
        }

        public void ChangeColorToRed(Action onFinish)
        {
            if (null == this._cursor)
            {
                this._cursor = this.gameObject.GetComponent<Image>();
            }
            this._cursor.color = Color.red;

            // Fades alpha to 0 over 0.5 s for four loops, about 2 s in total. onFinish is called
            // without a null check, then the colour returns to white.
            DOTween.ToAlpha(() => { return this._cursor.color; }, x => { this._cursor.color = x; }, 0f, 0.5f).SetLoops(4).OnComplete(()=>
            {
                onFinish();
                this._cursor.color = Color.white;
            });
        }
    }
}
