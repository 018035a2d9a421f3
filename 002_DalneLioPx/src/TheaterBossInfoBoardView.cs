/*
 * Runs a boss info board that slides in and out horizontally with DOTween. Init slides it to the
 * in position once per showing, kills any pending close tween and resets its layout. CloseWindow
 * slides it to the out position, then destroys the loaded boss graphic and deactivates the board.
 * The isShowing flag keeps repeated Init calls from restarting the slide.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TheaterBossInfoBoardView : MonoBehaviour
    {
        public GameObject Graphic;

        public Transform BossInfoBoardInPos;
        public Transform BossInfoBoardOutPos;

        public Image ExploreIcon;
        public GameObject KillPoint;

        private bool isShowing = false;
        private GameObject _bossGraphic;
        public Text CombatRating;
        public Text Name;
        public Text Info;

        private CharacterModel _bossModel;

        /// <summary>
        /// Kept so Init can cancel a close slide still running; otherwise its completion would
        /// destroy the graphic and deactivate a board that was just reopened.
        /// </summary>
        private Tweener _closeTweener;

        private void Awake()
        {
         
        }

        public void Init()
        {
            Debug.Log("TheaterBossInfoBoardView init:"+isShowing);
            if (!isShowing)
            {
                isShowing = true;
                if (_closeTweener != null)
                {
                    _closeTweener.Kill();
                    _closeTweener = null;
                }
                transform.DOLocalMoveX(BossInfoBoardInPos.transform.localPosition.x, 0.4f).SetEase(Ease.InOutElastic);
                // Puts the name group's parent at a fixed local y of 121; the two-argument Vector3
                // sets its z to 0.
                Name.transform.parent.transform.localPosition = new Vector3(Name.transform.parent.transform.localPosition.x, 121);
                KillPoint.SetActive(true);
                ExploreIcon.gameObject.SetActive(false);
                CombatRating.transform.parent.gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// Loads the boss prefab asynchronously and places it at Graphic's origin. Its scale is
        /// Graphic's scale times the template scale; for example 2 times 0.5 gives 1. It then sets
        /// the renderer's sorting order and adds a render-queue component.
        /// </summary>
        IEnumerator LoadCharacter(CharacterModel bossModel)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + bossModel.CharacterTemplate.Prefab);
            yield return request;
            _bossGraphic = Instantiate(request.asset) as GameObject;
            _bossGraphic.GetComponent<Renderer>().sortingOrder = 1;
            _bossGraphic.transform.SetParent(Graphic.transform, false);
            _bossGraphic.transform.localPosition = Vector3.zero;
            _bossGraphic.transform.localScale = (Graphic.transform.localScale * bossModel.CharacterTemplate.Scale);
            CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_bossGraphic, 3025));

        }

        void OnEnable()
        {

        }

        public void CloseWindow()
        {
            isShowing = false;
            _closeTweener = transform.DOLocalMoveX(BossInfoBoardOutPos.transform.localPosition.x, 0.4f).SetEase(Ease.InOutElastic).OnComplete(delegate() 
            {
                Destroy(_bossGraphic);
                gameObject.SetActive(false);
            });
        }

    }
}
