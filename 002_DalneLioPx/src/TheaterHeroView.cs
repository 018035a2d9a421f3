/*
 * Runs a selectable hero seat in the theater. Init stores the hero, shows its combat rating and
 * clears the selection mark. It then loads the hero graphic, adds its render queue and bumps the
 * theater view's load counter. A simple tap on this object plays a sound and toggles team
 * membership through the side bar, but only when the theater is not locked. The selection image
 * serves as the membership flag.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px
{
    public class TheaterHeroView : MonoBehaviour
    {
        public GameObject Graphic;
        private GameObject _heroGraphic;
        public Text CombatRating;
        public Image ImageSelect;
        private HeroModel _heroModel;

        void Awake()
        {
        }

        /// <summary>
        /// Valid only after Init has stored the hero model.
        /// </summary>
        public int HeroModelId()
        {
            return _heroModel.Id;
        }

        void OnEnable()
        {
            EasyTouch.On_LongTapStart += On_LongTapStart;
            EasyTouch.On_SimpleTap += On_SimpleTap;
            // Each enable turns the collider back on, undoing any earlier SetCollider(false).
            SetCollider(true);
        }

        void OnDestroy()
        {
            EasyTouch.On_LongTapStart -= On_LongTapStart;
            EasyTouch.On_SimpleTap -= On_SimpleTap;
        }

        void On_LongTapStart(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
            }
        }

        void On_SimpleTap(Gesture gesture)
        {
            if (gesture.pickedObject == gameObject)
            {
                if (!TheaterView.Instance.CheckIsLock())
                {
                                    Singleton<SoundManager>.Instance.Play(SoundManager.SoundType.ButtonIn);
                                    // The selection image decides the toggle: if it is active the
                                    // hero is removed, otherwise it is added.
                                    if (ImageSelect.gameObject.IsActive())
                                    {
                                        TheaterSideBarView.GetInstance().RemoveHero(_heroModel, this);
                                    }
                                    else
                                    {
                                        AddHeroToTeam();
                                    }
                }
            }
        }

        public void AddHeroToTeam()
        {
            TheaterSideBarView.GetInstance().AddHero(_heroModel, this);
            ImageSelect.gameObject.SetActive(true);
        }

        /// <summary>
        /// Same effect as AddHeroToTeam, but the mark is set before the side bar is told.
        /// </summary>
        public void InitAddHeroToTeam()
        {
            ImageSelect.gameObject.SetActive(true);
            TheaterSideBarView.GetInstance().AddHero(_heroModel, this);
        }

        public void SetCollider(bool isEnable)
        {
            // Needs a Collider on this object.
            gameObject.GetComponent<Collider>().enabled = isEnable;
        }

        public IEnumerator Init(HeroModel heroModel, int renderQueue)
        {

            _heroModel = heroModel;
            CombatRating.text = heroModel.HeroData.CombatRating.ToString();
            ImageSelect.gameObject.SetActive(false);
            // The render queue is added only after loading, since _heroGraphic is null until then;
            // the load counter goes up once per completed Init.
            yield return StartCoroutine(LoadCharacter(heroModel));
            CoroutineUtil.StartMonoCoroutine(Utils.CoAddRenderQueueComponent(_heroGraphic, renderQueue));
            TheaterView.Instance.HeroGraphicLoadCount ++;
        }

        /// <summary>
        /// Unlike the info boards, this load sets no sorting order.
        /// </summary>
        IEnumerator LoadCharacter(HeroModel heroModel)
        {
            ResourceRequest request = Resources.LoadAsync<GameObject>(Const.CharacterPrefab + heroModel.HeroTemplate.Prefab);

            yield return request;

            _heroGraphic = Instantiate(request.asset) as GameObject;
            _heroGraphic.transform.SetParent(Graphic.transform, false);
            _heroGraphic.transform.localPosition = Vector3.zero;
            _heroGraphic.transform.localScale = (Graphic.transform.localScale * heroModel.HeroTemplate.Scale);
            
        }
    }
}
