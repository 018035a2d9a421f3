/*
 * Drives the battle HUD: the round counter, both sides' names and portraits, the HP bars on each
 * character's RoleController, and a row of head items for the offensive side. InitView sets the
 * defending side's bars from the model ratios. InitOther builds the head items and
 * _HeroIndexToHeadIndex, which map a battle slot to a head item. The HP refresh methods add a
 * delta to a model's Status, clamp it, update the bar, and update a head item only when that team
 * is the one the heads were built for. The per-slot lookups depend on InitOther having filled the
 * map first.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/BossBattle/ CombatUIView ")]
    public class CombatUIView : MonoBehaviour
    {
        //        经典战回合显示
        public Text roundText;
        public Text roundText2;

        // 职业名
        public Text characterTitle;
        public Text characterLevel;
        public Image myHead;

        // boss名
        public Text bossTitle;
        public Text bossLevel;
        public Image otherHead;

        public KnockOutEffects KnockOutEffectsCom;
        public GameObject knockOutFXObj;

        public GameObject _headItemObj;
        public Transform _headItemParent;
        public List<CombatPlayerHeadItemView> _HeadItemViews = new List<CombatPlayerHeadItemView>();
        /// <summary>
        /// Example: models [A, null, B] produce [0, -1, 1]; only slots with a non-null model have a
        /// usable head index.
        /// </summary>
        public List<int> _HeroIndexToHeadIndex = new List<int>();//发战斗数据的顺序作为下标，该位置英雄的头像下标存在数组里，pve时的enemy头像下标为-1

        /// <summary>
        /// Level labels are hidden before anything else runs; InitOther hides bossTitle as well in
        /// PvE.
        /// </summary>
        void Awake()
        {
            // 测试
            characterLevel.gameObject.SetActive(false);
            bossLevel.gameObject.SetActive(false);
        }

        void Start()
        {
            RefreshRoundNum(CombatRoundCount.currentCombatRoundCount);
        }

        public void InitView(bool isPVP)
        {
            //英雄是否为进攻方
            var isHeroAttack = SingletonBase<BattleModel>.Instance.BattleData.PreData.IsPlayerOffensive;
            var heroModelsForView = SingletonBase<CombatModel>.Instance.HeroModelsForView;
            var enemyModelsForView = SingletonBase<CombatModel>.Instance.EnemyModelsForView;

            CharacterModel[] teamModels;
            GameObject[] otherTeam;

            // When the hero side is not offensive it is the defender, so its models are paired
            // with ourTeamCharactors; otherwise the enemy models are paired with
            // otherTeamCharactors. Either way, the defending side's bars are initialised.
            if (!isHeroAttack)
            {
                teamModels = heroModelsForView;
                otherTeam = Singleton<CombatView>.Instance.ourTeamCharactors;
            }
            else
            {
                teamModels = enemyModelsForView;
                otherTeam = Singleton<CombatView>.Instance.otherTeamCharactors;

            }

            int t = 0;
            for (int i = 0; i < teamModels.Length; i++)
            {
                if (teamModels[i] != null)
                {
                    RoleController roleController = otherTeam[i].GetComponent<RoleController>();
                    // The multiply by 1f forces float division; e.g. 300 / 1200 gives 0.25 here,
                    // but integer division would give 0.
                    float hpPer = teamModels[i].Status.Hp * 1f / teamModels[i].Status.MaxHp;
                    roleController.InitHp(false, hpPer);
                    t++;
                }
            }
            RefreshRageView();
            InitOther();
        }

        /// <summary>
        /// 刷新数据.
        /// </summary>
        private void InitOther()
        {
            characterTitle.text = SingletonBase<BattleModel>.Instance.BattleData.PreData.OffensiveName;
            if (SingletonBase<BattleModel>.Instance.IsPve)
            {
                bossTitle.gameObject.SetActive(false);
                bossLevel.gameObject.SetActive(false);
            }
            else
            {
                bossTitle.text = SingletonBase<BattleModel>.Instance.BattleData.PreData.DefenseName;
            }
			// The portrait loads through a callback from the already-loaded character bundle, with
			// the key built as Const.AssetNameHead plus the head id; the sprite is assigned when
			// that callback fires.
			Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead + SingletonBase<BattleModel>.Instance.BattleData.PreData.OffensiveHead, (Sprite sprite) =>
                {
                    myHead.sprite = sprite;
                });
			Singleton<AssetBundleLoader>.Instance.GetAssetFromLoadedBundle<Sprite>(Singleton<AssetBundleLoader>.Instance.BundleDic[Const.CharacterBundleName], Const.AssetNameHead +  SingletonBase<BattleModel>.Instance.BattleData.PreData.DefenseHead, (Sprite sprite2) =>
                {
                    otherHead.sprite = sprite2;
                });
            //头像

            var isHeroAttack = SingletonBase<BattleModel>.Instance.BattleData.PreData.IsPlayerOffensive;

            var heroModelsForView = SingletonBase<CombatModel>.Instance.HeroModelsForView;
            var enemyModelsForView = SingletonBase<CombatModel>.Instance.EnemyModelsForView;

            CharacterModel[] teamModels;

            // Head items follow the offensive side, matching OffensiveName and OffensiveHead
            // above.
            if (!isHeroAttack)
            {
                teamModels = enemyModelsForView;
            }
            else
            {
                teamModels = heroModelsForView;
            }
            // t counts only non-null models, so it is the next head item's index, while i stays
            // the battle slot passed to the item's InitView.
            int t = 0;
            for (int i = 0; i < teamModels.Length; i++)
            {
                if (teamModels[i] != null)
                {
                    _HeroIndexToHeadIndex.Add(t);
                    Transform itemView = DataConvertUtility.AddChild(_headItemParent, _headItemObj);
                    itemView.name = string.Format("CombatHeadItem(Clone){0}", t);
                    CombatPlayerHeadItemView combatHeadItemVIew = itemView.GetComponent<CombatPlayerHeadItemView>();
                    _HeadItemViews.Add(combatHeadItemVIew);
                    combatHeadItemVIew.InitView(teamModels[i], i);
                    t++;
                }
                else
                {
                    _HeroIndexToHeadIndex.Add(-1);
                }
            }
        }

        public void EnterAnimation(UnityAction callAction)
        {
            callAction.SafeInvoke();
        }

        public float RefreshOurTeamHP(int index, int value)
        {
            // value is a signed delta added to the model's Hp; e.g. Hp 50, MaxHp 100: a delta of
            // -80 gives -30, clamped to 0 and a ratio of 0, and a delta of +70 gives 120, clamped
            // to 100.
            var status = SingletonBase<CombatModel>.Instance.HeroModelsForView[index].Status;
            status.Hp += value;

            status.Hp = (int)Mathf.Clamp(status.Hp, 0, status.MaxHp);
            float hp = status.Hp * 1f / status.MaxHp;

            var isOur = SingletonBase<BattleModel>.Instance.BattleData.PreData.IsPlayerOffensive;
            // Head items exist only for the offensive side, so the hero slot's item is refreshed
            // only when the hero side attacks.
            if (isOur)
            {
                UpdateHeandItemHp(index);
            }

            GameObject[] team = Singleton<CombatView>.Instance.ourTeamCharactors;
            RoleController roleController = team[index].GetComponent<RoleController>();
            roleController.UpdateHp(hp);

            // Returns the clamped Hp, widened to float.
            return status.Hp;
        }

        /// <summary>
        /// This overload refreshes every head item, without going through the slot map.
        /// </summary>
        private void UpdateHeandItemHp()
        {
            for (int i = 0; i < _HeadItemViews.Count; i++)
            {
                _HeadItemViews[i].UpdateHP();
            }
        }

        private void UpdateHeandItemHp(int roleIndex)
        {
            // Converts the battle slot to a head index through the map built in InitOther.
            _HeadItemViews[_HeroIndexToHeadIndex[roleIndex]].UpdateHP();
        }

        public float RefreshOthorTeamHP(int index, int value)
        {
            var status = SingletonBase<CombatModel>.Instance.EnemyModelsForView[index].Status;
            status.Hp += value;

            float showDelay = 0.2f;

            status.Hp = (int)Mathf.Clamp(status.Hp, 0, status.MaxHp);
            float hp = status.Hp * 1f / status.MaxHp;
            var isOur = SingletonBase<BattleModel>.Instance.BattleData.PreData.IsPlayerOffensive;
            // Mirror of RefreshOurTeamHP: enemy slots have head items only when the hero side is
            // defending.
            if (!isOur)
            {
                UpdateHeandItemHp(index);
            }

            GameObject[] team = Singleton<CombatView>.Instance.otherTeamCharactors;
            RoleController roleController = team[index].GetComponent<RoleController>();
            roleController.UpdateHp(hp);

            return status.Hp;
        }

        public void RefreshRoundNum(int roundNum)
        {
            // Rounds below 1 display as 1; e.g. 0 with RoundMax 30 shows "1" and "/30".
            if (roundNum < 1)
                roundNum = 1;

            roundText.text = roundNum.ToString();
            roundText2.text = string.Format("/{0}", SingletonBase<CombatModel>.Instance.RoundMax);
        }

        /// <summary>
        /// Calls UpdateRage on each head item; when InitView calls this before InitOther, the list
        /// holds only items that already exist.
        /// </summary>
        public void RefreshRageView()
        {
            for (int i = 0; i < _HeadItemViews.Count; i++)
            {
                _HeadItemViews[i].UpdateRage();
            }
        }

        public void RefreshRageView(int roleIndex)
        {
            _HeadItemViews[_HeroIndexToHeadIndex[roleIndex]].UpdateRage();
        }
    }
}
