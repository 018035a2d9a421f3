/*
 * Runs a hero info popup. On enable it shows the dimmed mask and pops the board from zero to full
 * scale. The Init coroutine fills the stat texts and loads the hero graphic, but only when the
 * board is not already showing. CloseWindow hides the mask, re-enables the seat colliders, and
 * fades the CanvasGroup and the skeleton together before destroying the graphic and deactivating.
 * Because isShowing stays true until that fade completes, Init does nothing in the meantime.
 */
using System.Collections;
using DG.Tweening;
using DG.Tweening.Core.Surrogates;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TheaterHeroInfoBoardView : MonoBehaviour
    {
        public GameObject Graphic;
        public Image WindowMask;
        public TheaterHeroInfoBoardSideView[] SideViews;

        public Text Hp;
        public Text Def;
        public Text Atk;
        public Text Cri;
        public Text Sta;
        public Text Spd;

        public Image[] killPoints;

        private GameObject _heroGraphic;
        public Text Name;
        public Text Level;

        private HeroModel _heroModel;
        private bool isShowing = false;

        /// <summary>
        /// Must be run with StartCoroutine; it finishes only after the nested load has placed the
        /// graphic.
        /// </summary>
        public IEnumerator Init(HeroModel heroModel)
        {
            if (!isShowing)
            {
                isShowing = true;
                _heroModel = heroModel;

                Hp.text = _heroModel.HeroData.Hp.ToString();
                Def.text = _heroModel.HeroData.Def.ToString();
                Atk.text = _heroModel.HeroData.Atk.ToString();
                Spd.text = _heroModel.HeroData.Spd.ToString();
                Name.text = _heroModel.HeroTemplate.Name;
                Level.text = _heroModel.HeroData.Level.ToString();

                yield return StartCoroutine(LoadCharacter(heroModel));
            }
        }

        IEnumerator LoadCharacter(HeroModel heroModel)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);
            yield return request;
            // Passing false to SetParent keeps local values, so the graphic sits at Graphic's
            // origin. Its scale is Graphic's scale times the template scale.
            _heroGraphic = Instantiate(request.asset) as GameObject;
            _heroGraphic.GetComponent<Renderer>().sortingOrder = 1;
            _heroGraphic.transform.SetParent(Graphic.transform, false);
            _heroGraphic.transform.localPosition = Vector3.zero;
            _heroGraphic.transform.localScale = (Graphic.transform.localScale * heroModel.HeroTemplate.Scale);
            CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, 3036));

        }

        void OnEnable()
        {
            //显示灰背景
            WindowMask.gameObject.SetActive(true);
            // Keeps the mask's colour but resets its alpha to 0.8 on every enable.
            WindowMask.color = new Color(WindowMask.color.r, WindowMask.color.g, WindowMask.color.b, 0.8f);

            // Starting from zero scale on each enable makes every opening replay the pop-in.
            gameObject.transform.localScale = new Vector3(0f, 0f, 0f);
            DOTween.To(() => { return (Vector3Wrapper)gameObject.transform.localScale; }, x => { gameObject.transform.localScale = x; }, new Vector3(1, 1, 1), 0.5f).SetEase(Ease.OutElastic);
        }

       

        //消失窗口
        public void CloseWindow()
        {
            //剧场窗口的禁止点击才能关闭，点击窗口
            WindowMask.gameObject.SetActive(false);
            TheaterWindowManager.GetInstance().SeatsView.SetHeroViewsCollider(true);


            var cg = gameObject.GetComponent<CanvasGroup>();
            // The skeleton fade is skipped when _heroGraphic is not loaded or carries no
            // SkeletonAnimation.
            SkeletonAnimation ani = _heroGraphic != null ? _heroGraphic.GetComponent<SkeletonAnimation>() : null;
            DOTween.To(() => { return cg.alpha; }, x =>
            {
                cg.alpha = x;
                if (ani != null)
                {
                    ani.skeleton.SetColor(new Color(1f, 1f, 1f, x));
                }
            }, 0, 0.3f).SetEase(Ease.Linear).OnComplete(delegate()
            {
                if (_heroGraphic != null)
                {
                    Destroy(_heroGraphic);
                }
                isShowing = false;
                    gameObject.SetActive(false);
                // Alpha is restored after deactivation, so the next enable starts fully opaque.
                cg.alpha = 1;
            });
        }
    }
}
