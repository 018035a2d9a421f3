/*
 * Displays one hero card for both the office screen and team selection, told apart by
 * SelectTeamRootView.Instance.isOffice. InitItemView stores the hero and the sorting order.
 * UpdateView then fills the shared parts and resets every state object to a default. After that it
 * switches on the hero's ShowStatus to show shards, battle markers, red dots or the dead overlay.
 * The hero model loads in a coroutine and replaces the previous one only when the prefab path
 * changes. Clicks are forwarded to SelectTeamRootView along with this card.
 */
using System.Collections;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

namespace DalneLio.Px.Office
{
    public class CharacterItemView : MonoBehaviour
    {
        #region  Public Variables

        [SerializeField] private Text textName;
        [SerializeField] private Image charType;
        [SerializeField] private Image rankImage;
        [SerializeField] private GameObject waitUnlock;
        [SerializeField] private GameObject shardRoot;
        [SerializeField] private GameObject[] starLists;
        /// <summary>
        /// Anchor only: its parent, local position and scale place the loaded model, which becomes
        /// its sibling, not its child.
        /// </summary>
        [SerializeField] private GameObject characterObjPosition;
        private GameObject characterObj;

        [SerializeField] private GameObject canvasObj;
        [SerializeField] private GameObject alreadyBattleStateObj;
        [SerializeField] private Button itemButton;

        [SerializeField] private Button getRoleButton;
        [SerializeField] private Button seeDetailButton;
        [SerializeField] private GameObject _deadStateObj;
        [SerializeField] private GameObject redImage;

        /// <summary>
        /// Its width is set to a fraction of its first child's width to show shard progress.
        /// </summary>
        [SerializeField] private RectTransform progress;
        /// <summary>
        /// Full bar width, reread from the first child of progress on each UpdateView.
        /// </summary>
        private float originWidth;
        [SerializeField] private Text progressText;
        [SerializeField] private Transform childContent;

        [Header("选择队伍相关")]
        [SerializeField] private Text propertyValueText;
        #endregion

        #region Private Variables

        /// <summary>
        /// The latest LoadCharacter run; OnDestroy stops it.
        /// </summary>
        private IEnumerator loadRolEnumerator;
        private int sortingOrder;
        public HeroModel myHeroModel;
        private int ItemID;

        /// <summary>
        /// Path of the last prefab requested; LoadCharacter skips loading while it is unchanged.
        /// </summary>
        private string oldPrefabName = string.Empty;

        #endregion


        #region 属性

        public HeroModel HeroModel
        {
            get { return myHeroModel; }
        }

        #endregion

        #region Unity Lifecycle

        private void Start()
        {
            itemButton.onClick.AddListener(OnClick);
            seeDetailButton.onClick.AddListener(OnClick);
            getRoleButton.onClick.AddListener(GetRoleButton_Click);
        }

        private void OnDestroy()
        {
            if (loadRolEnumerator != null)
            {
                CoroutineUtil.StopMonoCoroutine(loadRolEnumerator);
            }
            itemButton.onClick.RemoveListener(OnClick);
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Only stores data; nothing is drawn until UpdateView is called.
        /// </summary>
        public void InitItemView(HeroModel heroModel, int characterSortingOrder)
        {
            sortingOrder = characterSortingOrder;
            myHeroModel = heroModel;
        }

        public void UpdateView(bool alreadyBattleState = true)
        {
            _deadStateObj.SetActive(false);
            // Read before any width change; the child is expected to keep the full width while
            // progress itself is resized.
            originWidth = progress.GetChild(0).GetComponent<RectTransform>().sizeDelta.x;

            InitPublicPart(myHeroModel, sortingOrder);

            // Resets all toggled objects to their defaults before the status switch, because each
            // case only changes the objects it needs.
            EnableAllObject();
            // Outside the office the red dot stays hidden whatever the status.
            if (!SelectTeamRootView.Instance.isOffice)
            {
                redImage.gameObject.SetActive(false);
            }

            switch (myHeroModel.ShowStatus)
            {
                case HeroGlobalStatus.Unlocked:
                    waitUnlock.SetActive(false);
                    if (SelectTeamRootView.Instance.isOffice)
                    {
                        redImage.gameObject.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));
                        var heroPortraits = PlayerModel.Instance.PlayerCorps.HeroPortraits;
                        // In the office the battle marker shows when the hero is in the corps'
                        // HeroPortraits.
                        alreadyBattleStateObj.SetActive(heroPortraits.Contains(myHeroModel));
                    }
                    else
                    {
                        if (SelectTeamRootView.Instance.oldSelectedNumID.Contains(myHeroModel.Id))
                        {
                            alreadyBattleStateObj.SetActive(true);
                            // The second call sets the final state, so the marker follows
                            // alreadyBattleState.
                            alreadyBattleStateObj.SetActive(alreadyBattleState);

                            //选择队伍界面 根据SuperWeaponModel中的选择来判断
                            if (SelectTeamRootView.Instance.isSuperWeapon)
                            {
                                waitUnlock.SetActive(false);
                            }
                            else
                            {
                                // A hero from the earlier selection is covered by waitUnlock
                                // unless isSuperWeapon is set.
                                waitUnlock.SetActive(true);
                            }
                        }
                        else
                        {
                            alreadyBattleStateObj.SetActive(false);
                        }
                    }
                    SetProperty();
                    break;

                case HeroGlobalStatus.CanUnlock:
                    shardRoot.gameObject.SetActive(true);
                    getRoleButton.gameObject.SetActive(true);
                    propertyValueText.gameObject.SetActive(false);
                    alreadyBattleStateObj.SetActive(false);
                    progressText.text = string.Format("{0}/{1}", myHeroModel.ShardNum,
                        myHeroModel.HeroTemplate.ShardFuse);
                    var shardNum = myHeroModel.ShardNum;
                    // Clamps to ShardFuse so the bar never exceeds full width, while progressText
                    // still shows the raw count.
                    if (myHeroModel.ShardNum > myHeroModel.HeroTemplate.ShardFuse)
                    {
                        shardNum = myHeroModel.HeroTemplate.ShardFuse;
                    }
                    // Example: originWidth 200, ShardNum 30 and ShardFuse 50 give 120; ShardNum 70
                    // clamps to 50 and gives 200. The division is in float, so a ShardFuse of 0
                    // yields NaN or infinity rather than an exception.
                    float width = ((originWidth*shardNum)*1.0f/myHeroModel.HeroTemplate.ShardFuse);
                    progress.sizeDelta = new Vector2(width, progress.sizeDelta.y);
                    break;

                case HeroGlobalStatus.Locked:
                    shardRoot.gameObject.SetActive(true);
                    propertyValueText.gameObject.SetActive(false);
                    seeDetailButton.gameObject.SetActive(true);
                    alreadyBattleStateObj.SetActive(false);
                    // Locked heroes never show the red dot, on either screen.
                    redImage.SetActive(false);
                    progressText.text = string.Format("{0}/{1}", myHeroModel.ShardNum,
                        myHeroModel.HeroTemplate.ShardFuse);
                    var shard = myHeroModel.ShardNum;
                    if (myHeroModel.ShardNum > myHeroModel.HeroTemplate.ShardFuse)
                    {
                        shard = myHeroModel.HeroTemplate.ShardFuse;
                    }
                    // The same clamped width formula as in the CanUnlock case.
                    float with = ((originWidth*shard)*1.0f/myHeroModel.HeroTemplate.ShardFuse);
                    progress.sizeDelta = new Vector2(with, progress.sizeDelta.y);
                    break;

                case HeroGlobalStatus.FieldWorking:
                case HeroGlobalStatus.Training:
                case HeroGlobalStatus.ExpMax:
                    if (SelectTeamRootView.Instance.isOffice)
                    {
                        redImage.gameObject.SetActive(RedDotManager.GetHeroRedDot(myHeroModel.Id));
                        var heroPortraits = PlayerModel.Instance.PlayerCorps.HeroPortraits;
                        alreadyBattleStateObj.SetActive(heroPortraits.Contains(myHeroModel));
                        // Applied after the portrait check, so the marker ends up matching
                        // alreadyBattleState.
                        alreadyBattleStateObj.SetActive(alreadyBattleState);
                    }
                    else
                    {
                        // Outside the office these heroes are covered by waitUnlock and their
                        // see-detail button is hidden.
                        waitUnlock.SetActive(true);
                        seeDetailButton.gameObject.SetActive(false);

                        if (SelectTeamRootView.Instance.oldSelectedNumID.Contains(myHeroModel.Id))
                        {
                            alreadyBattleStateObj.SetActive(true);
                            alreadyBattleStateObj.SetActive(alreadyBattleState);
                        }
                        else
                        {
                            alreadyBattleStateObj.SetActive(false);
                        }
                    }
                    SetProperty();
                    break;
                // Dead heroes keep waitUnlock and the red dot from the defaults, get the dead
                // overlay and still show their combat rating. Statuses not listed keep only the
                // defaults.
                case HeroGlobalStatus.ChallengeDead:
                    _deadStateObj.SetActive(true);
                    alreadyBattleStateObj.SetActive(false);
                    SetProperty();
                    break;
            }
        }

        private string SetTextColor(string text, string color)
        {
            // Wraps text in a Unity rich-text color tag; text 5 with color red gives
            // <color=red>5</color>.
            return string.Format("<color={0}>{1}</color>", color, text);
        }

        private void EnableAllObject()
        {
            canvasObj.SetActive(true);
            waitUnlock.SetActive(true);
            shardRoot.gameObject.SetActive(false);
            redImage.SetActive(true);
            propertyValueText.gameObject.SetActive(true);

            seeDetailButton.gameObject.SetActive(false);
            getRoleButton.gameObject.SetActive(false);
        }

        private void SetProperty()
        {
            // Reads HeroData directly, while the star count in InitPublicPart uses GetHeroDetail.
            propertyValueText.text = myHeroModel.HeroData.CombatRating.ToString();
        }

        private void InitPublicPart(HeroModel heroModel, int characterSortingOrder)
        {
            textName.text = heroModel.HeroTemplate.Name;
            Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(
                Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName],
                heroModel.HeroTemplate.TypeTemplate.Icon,
                s =>
                {
                    charType.sprite = s;
                });
            // Each call replaces loadRolEnumerator, so OnDestroy can stop only the most recent
            // run.
            loadRolEnumerator = LoadCharacter(heroModel, characterSortingOrder);
            CoroutineUtil.StartMonoCoroutine(loadRolEnumerator);

            // Added once per card; later UpdateView calls find the existing component.
            if (!gameObject.GetComponent<ScrollRectItemDisableHandle>())
            {
                gameObject.AddComponent<ScrollRectItemDisableHandle>();
            }
            //初始化星级
            HeroData heroDateils = myHeroModel.GetHeroDetail();
            for (int i = 0; i < starLists.Length; i++)
            {
                // Shows the first StarCount stars; StarCount 3 with five star objects shows
                // indices 0 to 2.
                starLists[i].SetActive(i < heroDateils.StarCount);
            }

        }

        private IEnumerator LoadCharacter(HeroModel heroModel, int characterSortingOrder)
        {
            string localPrefabName = Const.CharacterPrefab + heroModel.HeroTemplate.Prefab;
            if (oldPrefabName != localPrefabName)
            {
                // The path is recorded before the load finishes, so a second call for the same
                // prefab during loading skips it instead of loading it twice.
                oldPrefabName = localPrefabName;
                ResourceRequest request = Resources.LoadAsync<GameObject>(localPrefabName);
                yield return request;

                if (characterObj != null)
                {
                    // Kills tweens that target the old model before destroying it.
                    DOTween.Kill(characterObj);
                    Destroy(characterObj);
                }
                characterObj = Instantiate(request.asset) as GameObject;
                if (characterObjPosition && characterObjPosition.transform.parent)
                {
                    characterObj.transform.SetParent(characterObjPosition.transform.parent, false);
                    characterObj.transform.localPosition = characterObjPosition.transform.localPosition;
                    // Template Scale acts as a percentage: 100 keeps the anchor's scale and 150
                    // makes the model 1.5 times as large.
                    characterObj.transform.localScale = characterObjPosition.transform.localScale * heroModel.HeroTemplate.Scale * 0.01f;
                    // Needs a Renderer on the prefab root; the sorting order comes from the value
                    // given to InitItemView.
                    characterObj.GetComponent<Renderer>().sortingOrder = characterSortingOrder;
                }
                else
                {
                    // Without an anchor the new instance is discarded, but oldPrefabName stays
                    // set, so the same prefab is not requested again.
                    Destroy(characterObj);
                }
            }
        }


        #endregion

        #region EventHandler

        /// <summary>
        /// 会自动判断scrollRect，或者按钮筛选界面
        /// </summary>
        public void OnClick()
        {
            SoundManager.Instance.Play(SoundManager.SoundType.ButtonIn);
            // The root view decides what a click means; both the card button and its see-detail
            // button route here.
            SelectTeamRootView.Instance.OnCharacterItemClick(this);
        }

        /// <summary>
        /// 强制进入角色碎片，小队备战角色界面
        /// </summary>
        private void GetRoleButton_Click()
        {
            // Wired only to getRoleButton, which UpdateView shows just for CanUnlock heroes.
            SelectTeamRootView.Instance.GetRole(this);
        }

        #endregion
    }
}
