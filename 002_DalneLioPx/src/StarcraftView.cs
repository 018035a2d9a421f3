/*
 * Runs the shared map screen for the StarCraft mode. It turns mouse clicks on the world into hero
 * moves, fight requests or chest collection, and it applies scene events, passed in as player and
 * chest data, to the hero and chest objects it keeps. Heroes are found by name, first against
 * MyHero and then in OtherHeroList, so names must be unique in a scene. Requests go out through
 * StarCraftSceneModel, and AddAHero, Battle, StartPickChest, EndPickChest and the other public
 * methods update the objects in response. Update divides ground hit points by UGUIScale, which
 * Start reads from World's x scale.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using System;
using DalneLio.Px.Item;
using UnityEngine.UI;
using UnityEngine.Events;
using System.Text;
using UnityEngine.EventSystems;
namespace DalneLio.Px
{
    /// <summary>
    /// 星际争霸View
    /// </summary>
    [AddComponentMenu("DalneLio/Px/ StartcraftView ")]
    public class StarcraftView : Singleton<StarcraftView>
    {
        /// <summary>
        /// 我的英雄
        /// </summary>
        public StarcraftHero MyHero;
        /// <summary>
        /// 世界本身
        /// </summary>
        public GameObject World;
        /// <summary>
        /// 我的英雄容器
        /// </summary>
        public Transform MyheroNode;
        /// <summary>
        /// 其他英雄容器
        /// </summary>
        public Transform OtherHerosNode;
        /// <summary>
        /// 宝箱容器
        /// </summary>
        public Transform ChestNode;
        /// <summary>
        /// 宝箱列表
        /// </summary>
        public List<StarcraftChest> ChestList;
        /// <summary>
        /// 敌人英雄列表
        /// </summary>
        public List<StarcraftHero> OtherHeroList;
        /// <summary>
        /// 候选英雄选择界面
        /// </summary>
        [SerializeField]
        private StarcraftChooseEnemyPanel _starcraftChooseEnemyPanel;
        /// <summary>
		/// 占位用的英雄
        /// </summary>
        [SerializeField]
        private GameObject _oriHeroGameObject;
        /// <summary>
        /// The block click mask.
        /// </summary>
        [SerializeField]
        private GameObject _blockClickMask;
        /// <summary>
        /// 战斗报告
        /// </summary>
        public StarcraftCombatReport CombatReport;
        /// <summary>
        /// 重生面板
        /// </summary>
        public RebornPanel RebornPanel;
        /// <summary>
        /// 面板式UI
        /// </summary>
        public StarcraftSurfaceUI SurfaceUI;
        /// <summary>
        /// 记录面板
        /// </summary>
        public HistoryReport HistoryReport;
        /// <summary>
        /// 切换体系面板
        /// </summary>
        public StarcraftSwitchStore SwitchStore;
        /// <summary>
        /// The buy strength dialog.
        /// </summary>
        public StarcraftBuyStrength BuyStrengthDialog;
        /// <summary>
        /// 开启对战模式
        /// </summary>
        public bool IsPeace;
        /// <summary>
        /// The my hero reborn event.
        /// </summary>
        public UnityAction MyHeroRebornEvent;
        /// <summary>
        /// 可以开始对战的距离
        /// </summary>
        public float EnableDistance = .46f;
        /// <summary>
        /// 射线碰撞
        /// </summary>
        RaycastHit[] hits;
        /// <summary>
        /// 当前场景的所有点击到的英雄
        /// </summary>
        List<RaycastHit> _otherHeroHits = new List<RaycastHit>();
        /// <summary>
        /// 当前场景的所有可以对战的英雄的列表
        /// </summary>
        List<StarcraftHero> _combatAbleHeros = new List<StarcraftHero>();
        /// <summary>
        /// 点击的地面占位用
        /// </summary>
        RaycastHit _groundHit;
        /// <summary>
        /// 是否点击了地面
        /// </summary>
        bool _isClickGround;
        /// <summary>
        /// 是否点击了其他英雄
        /// </summary>
        bool _isClickOtherHero;
        /// <summary>
        /// 是否点击到了宝箱
        /// </summary>
        bool _isClickChest;
        /// <summary>
        /// 点击到的宝箱
        /// </summary>
        RaycastHit _chestHit;
        /// <summary>
        /// 容器的缩放比例
        /// </summary>
        public float UGUIScale;
        /// <summary>
        /// 相机
        /// </summary>
        public Camera Camera;
        /// <summary>
        /// The ground bg.
        /// </summary>
        public Transform GroundBg;

        /// <summary>
        /// Last clicked ground point in local world units, overwritten by each click that ends in a
        /// move.
        /// </summary>
        private Vector3 point;

        // Use this for initialization
        void Start()
        {
            // Only the x scale is read, yet Update divides both x and y of a hit by it, so World
            // must use the same scale on both axes.
            UGUIScale = World.GetComponent<RectTransform>().localScale.x;
        }
        public void Init(bool isPeace)
        {
            IsPeace = isPeace;
            // Moves the view to the scene root, so it no longer follows the transform of whatever
            // parent it had.
            transform.SetParent(null);
            SurfaceUI.Init(isPeace);
            StarCraftViewEventTools.StartViewEventRunning();
            //开启抢座位事件
            SingletonBase<GlobalMessage>.Instance.EnterStarCraft.Invoke();
        }
        private void Update()
        {
            if (Input.GetKeyDown(KeyCode.Mouse0))
            {
                // Clicks are ignored while the camera is hidden; StarcraftGoToChargeView hides it
                // while the charge view is open.
                if (!Camera.gameObject.activeSelf)//是否显示
                {
                    return;
                }
                Ray ray = Camera.ScreenPointToRay(Input.mousePosition);
                // The flags are reset on every click so hits from an earlier click cannot carry
                // over.
                _isClickGround = false;
                _isClickOtherHero = false;
                _isClickChest = false;

                if (!IsPointerOverUIObject())
                {
                    // Collects every collider within 10 units along the ray, not just the nearest,
                    // so the ground, heroes and chests under the pointer are all seen together.
                    hits = Physics.RaycastAll(ray, 10);
                    _otherHeroHits.Clear();
                    // While a scripted event runs, the click continues only if one of the hits is
                    // the object with that exact name; every other click is dropped.
                    if (Singleton<GameEventCenter>.Instance.IsRunning())
                    {
                        bool flag = false;
                        //当正在播动画时候只允许点击宝箱
                        foreach (var item in hits)
                        {
                            if (item.transform.name.Equals("StarcraftChest (24)"))
                            {
                                flag = true;
                            }
                        }
                        if (!flag)
                        {
                            return;
                        }
                    }
                    // One click can set several flags. Later hits overwrite _groundHit and
                    // _chestHit, so the last matching hit in the array is the one used.
                    foreach (var item in hits)
                    {
                        if (item.transform == GroundBg)
                        {
                            _groundHit = item;
                            _isClickGround = true;
                        }
                        // Only heroes directly under OtherHerosNode count, so clicking MyHero
                        // never starts a fight.
                        if (item.transform.GetComponent<StarcraftHero>() != null && item.transform.parent == OtherHerosNode)
                        {
                            _isClickOtherHero = true;
                            _otherHeroHits.Add(item);
                        }
                        if (item.transform.parent == ChestNode)
                        {
                            _isClickChest = true;
                            _chestHit = item;
                        }
                    }
                    if (hits.Length > 0)
                    {
                        // A click that misses GroundBg is ignored entirely, even if it hit a hero
                        // or a chest.
                        if (!_isClickGround)//点到地面没有
                        {
                            return;
                        }

                        // Priority is fight, then chest, then movement; each handler returns true
                        // to stop the same click from also moving the hero.
                        if (_isClickOtherHero)
                        {
                            bool flag = OnClickHeros();
                            if (flag)
                            {
                                return;
                            }
                        }

                        if (_isClickChest)
                        {
                            bool flag = OnClickChest(_chestHit.transform.GetComponent<StarcraftChest>());
                            if (flag)
                            {
                                return;
                            }
                        }

                        // Example: with UGUIScale 0.01, a ground hit at (12, -3) becomes (1200,
                        // -300), and z is set to 0 so the hero moves on the plane.
                        point = _groundHit.point / UGUIScale;
                        MyHero.MoveTo(new Vector3(point.x, point.y, 0));
                    }
                }
            }
        }
        /// <summary>
        /// 点击其他英雄
        /// </summary>
        bool OnClickHeros()
        {
            //英雄的数量只有一个的情况
            if (_otherHeroHits.Count == 1)
            {
                // With exactly one hero under the pointer, a fight is requested only if that hero
                // shows its combat icon; returning false lets the click fall through to chest or
                // move.
                RaycastHit clickHit = _otherHeroHits[0];
                bool canFight = clickHit.transform.GetComponent<StarcraftHero>().GetCombatIconVisible();
                if (canFight)
                {
                    SingletonBase<StarCraftSceneModel>.Instance.Fight(_otherHeroHits[0].transform.GetComponent<StarcraftHero>().PlayerData);
                }
                return canFight;
            }
            //英雄的数量为多个
            else if (_otherHeroHits.Count > 1)
            {
                bool hasHero;
                int i;
                {

                    hasHero = false;
                    // _combatAbleHeros is reused between clicks, so it is cleared before being
                    // filled.
                    _combatAbleHeros.Clear();
                    for (i = 0; i < _otherHeroHits.Count; i++)
                    {
                        RaycastHit clickHit = _otherHeroHits[i];
                        if (clickHit.transform.GetComponent<StarcraftHero>().GetCombatIconVisible())
                        {
                            hasHero = true;
                            _combatAbleHeros.Add(_otherHeroHits[i].transform.GetComponent<StarcraftHero>());
                        }
                    }
                }
                if (hasHero)
                {
                    // With two or more fightable heroes the player picks one in the panel, and
                    // OnClickCombatAbleHerosBtn then sends the fight.
                    ShowCombatAbleHeros();
                }
                return hasHero;
            }
            return false;
        }
		/// <summary>
        /// 宝箱的点击事
        /// </summary>
        bool OnClickChest(StarcraftChest clickChest)
        {
            Debug.LogError("----OnClickChest-->" + clickChest.ChestData.Name + "--ChestIndex--->" + clickChest.ChestData.ChestIndex);
            // Only a chest in the PickAble state whose own GetPickAble check passes is collected;
            // any other chest returns false, so the click becomes a move.
            if (clickChest.ChestState == StarcraftChestState.PickAble)//多件套事件宝箱状态
            {
                if (clickChest.GetPickAble())
                {
                    // The hero is set idle and its current position is sent first; the collect
                    // request goes out only in the SendNowPos callback.
                    MyHero.HeroState = DalneLio.Px.StarcraftHeroState.Idle;
                    MyHero.SendNowPos(() =>
                    {
                        SingletonBase<StarCraftSceneModel>.Instance.Collect(clickChest.ChestData, (ri) =>
                        {
                            if (!ri.IsSuccess)
                            {
                                // A failed collect shows the returned message; a successful one
                                // needs nothing here.
                                GlobalWarningTipPanel.Instance.WarningTips(ri.Msg);
                            }

                        });
                    });

                    // Raised at once, before the collect request has answered.
                    SingletonBase<GlobalMessage>.Instance.StartCollectStarcraftChest.Invoke();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 显示可以对战的英雄列表
        /// </summary>
        void ShowCombatAbleHeros()
        {
            _starcraftChooseEnemyPanel.Init(_combatAbleHeros, this);
            _starcraftChooseEnemyPanel.gameObject.SetActive(true);
        }
        /// <summary>
        /// 选择候选对战英雄的点击事件
        /// </summary>
        public void OnClickCombatAbleHerosBtn(StarcraftHero hero)
        {
            // The chooser is hidden before the fight is requested.
            _starcraftChooseEnemyPanel.gameObject.SetActive(false);
            SingletonBase<StarCraftSceneModel>.Instance.Fight(hero.PlayerData);
        }
        /// <summary>
        /// 点击退出按钮
        /// </summary>
        public void OnClickCloseBtn()
        {
            // The hero stops and reports its position before the dialog opens; only the confirm
            // callback calls Exit, and cancel does nothing.
            MyHero.HeroState = DalneLio.Px.StarcraftHeroState.Idle;
            MyHero.SendNowPos(null);
            Singleton<GlobalDialogPannel>.Instance.Show2Button(TxtConst.Instance.StarcraftExitInfoText, TxtConst.Instance.StarcraftExitCancelText, TxtConst.Instance.StarcraftExitConfirmText, () =>
            {
 
            }, () =>
            {
                SingletonBase<StarCraftSceneModel>.Instance.Exit();
            });
        }
        /// <summary>
        /// 增加英雄到场景
        /// </summary>
        /// <param name="player">Player.</param>
        /// <param name="x">The x coordinate.</param>
        /// <param name="y">The y coordinate.</param>
        public void AddAHero(StarCraftPlayerTeamData player, int x, int y)
        {
            // Any existing object with this player's name is destroyed first, so a re-add replaces
            // it instead of duplicating it. If the name matches MyHero, that object is destroyed,
            // and Remove on OtherHeroList then finds nothing.
            if (MyHero != null)
            {
                StarcraftHero tempHero;
                if (player.PlayerName.Equals(MyHero.HeroName))
                {
                    tempHero = MyHero;
                }
                else
                {
                    tempHero = OtherHeroList.Find(t => t.HeroName == player.PlayerName);
                }
                if (tempHero != null)
                {
                    OtherHeroList.Remove(tempHero);
                    Destroy(tempHero.gameObject);
                }

            }

            GameObject heroGameObject = Instantiate(_oriHeroGameObject);
            // The parent decides how Update treats the hero: only children of OtherHerosNode can
            // be clicked for fights.
            if (player.IsMySelf)
            {
                heroGameObject.transform.SetParent(MyheroNode, false);
                MyHero = heroGameObject.GetComponent<StarcraftHero>();
                // A new self hero counts as a rebirth, so listeners are notified and any open
                // combat report or reborn panel is closed.
                this.MyHeroRebornEvent.SafeInvoke();
                if (CombatReport.gameObject.activeSelf)
                {
                    CombatReport.OnClickCloseBtn();
                }
                if (this.RebornPanel.gameObject.activeSelf)
                {
                    this.RebornPanel.gameObject.SetActive(false);
                }
            }
            else
            {
                heroGameObject.transform.SetParent(OtherHerosNode, false);
                OtherHeroList.Add(heroGameObject.GetComponent<StarcraftHero>());
            }
            // x and y are local coordinates, in the same units Update produces after dividing by
            // UGUIScale.
            heroGameObject.transform.localPosition = new Vector3(x, y, 0);
            // Init is deferred to a coroutine so the new object gets a frame before its data is
            // applied.
            CoroutineUtil.Instance.StartCoroutine(InitPlayer(heroGameObject, player));
        }

        /// <summary>
        /// 初始化player,需要等待gameObject实例化出来
        /// </summary>
        IEnumerator InitPlayer(GameObject hero, StarCraftPlayerTeamData player)
        {
            // Yielding a plain value such as a bool makes Unity wait one frame; the value itself
            // is not checked.
            yield return gameObject.activeSelf;
            hero.GetComponent<StarcraftHero>().Init(player);

        }
        /// <summary>
        /// 初始化chest,需要等待gameObject实例化出来
        /// </summary>
        IEnumerator InitChest(StarcraftChest chest, StarCraftChestData data)
        {
            yield return gameObject.activeSelf;
            chest.GetComponent<StarcraftChest>().Init(data);
        }
        /// <summary>
        /// 添加宝箱
        /// </summary>
        /// <param name="chestDatas">Chest datas.</param>
        public void AddChests(List<StarCraftChestData> chestDatas)
        {
            // count is the smaller of the data and slot counts. Example: 5 entries and 8 slots
            // fill slots 0 to 4 and hide 5 to 7; 10 entries and 8 slots show all 8 and drop the
            // last 2 entries.
            int count = chestDatas.Count >= ChestList.Count ? ChestList.Count : chestDatas.Count;
            for (int i = 0; i < ChestList.Count; i++)
            {

                if (i < count)
                {
                    ChestList[i].gameObject.SetActive(true);
                    CoroutineUtil.Instance.StartCoroutine(InitChest(ChestList[i], chestDatas[i]));
                }
                else
                {
                    ChestList[i].gameObject.SetActive(false);
                }

            }
        }
        /// <summary>
        /// 开始对战
        /// </summary>
        /// <param name="battleData">Battle data.</param>
        public void Battle(StarCraftBattleVideoData battleData)
        {
            StarcraftHero offHero = null;
            StarcraftHero defHero = null;
            // MyHero must be set before Battle runs; each side is matched by name against it
            // first, then searched in OtherHeroList.
            if (battleData.OffPlayer.Name.Equals(MyHero.HeroName))
            {
                offHero = MyHero;
            }
            else
            {
                offHero = OtherHeroList.Find(t => t.HeroName == battleData.OffPlayer.Name);
            }
            if (battleData.DefPlayer.Name.Equals(MyHero.HeroName))
            {
                defHero = MyHero;
            }
            else
            {
                defHero = OtherHeroList.Find(t => t.HeroName == battleData.DefPlayer.Name);
            }

            if (offHero == null)
            {
                Debug.LogError("---场景中没有攻击者--->");
                return;
            }
            if (defHero == null)
            {
                Debug.LogError("---场景中没有被攻击者--->");
                return;
            }
            // Pre-battle HP is divided by 100 before it is set on the bar; for example, 75 becomes
            // 0.75.
            offHero.SetHpLine((float)battleData.OffPlayer.HpBeforeBattle / 100);
            defHero.SetHpLine((float)battleData.DefPlayer.HpBeforeBattle / 100);
            //计算各条血波动比例
            float force = (float)(battleData.OffPlayer.HpBeforeBattle - battleData.OffPlayer.HpAfterBattle) / 300;
            // Each side's HP loss is divided by 300 and passed to Attack; for example, a drop from
            // 80 to 20 gives 60 / 300 = 0.2.
            float defenceForce = (float)(battleData.DefPlayer.HpBeforeBattle - battleData.DefPlayer.HpAfterBattle) / 300;

            //当包含自动复活时弹出复活面板
            bool isMySelfDie = battleData.IsPlayerJoin && !battleData.IsOffWin;
            // isMySelfDie is true when the player takes part and the attacker lost. The report is
            // shown only when the player takes part and has not turned reports off.
            bool isShowReport = battleData.IsPlayerJoin && !CombatReport.IsNomoreReport;
            if (isShowReport)
            {
                // Any report already showing is closed before it is reinitialised with the new
                // data.
                if (CombatReport.gameObject.activeSelf)
                {
                    CombatReport.OnClickCloseBtn();//播放战报之前关闭正在播放的战报
                }
                CombatReport.Init(battleData);
                CombatReport.ShowBattleReport(() =>
                {
                    //-----------------------第一阶段战报播放完成并且自己死掉播放倒计时动画-------------------------
                    if (isMySelfDie)
                    {
                        this.RebornPanel.Init(SingletonBase<StarCraftSceneModel>.Instance.ReiveCountDown);
                    }
                });
            }
            //-----------------------第二阶段英雄角色动作播放-------------------------
            offHero.Attack(defHero, battleData.IsOffWin, force, defenceForce, () =>
             {
                 // When a report was shown, its callback starts the countdown instead, so the
                 // reborn panel is initialised once per battle, whichever path runs.
                 if (!isShowReport)
                 {
                     if (isMySelfDie)
                     {
                         //-----------------------第一阶段战报并没有播放并且自己死掉播放倒计时动画-------------------------
                         this.RebornPanel.Init(SingletonBase<StarCraftSceneModel>.Instance.ReiveCountDown);
                     }
                 }
             });
        }
        /// <summary>
        /// 开始采集
        /// </summary>
        public void StartPickChest(StarCraftPlayerTeamData player, StarCraftChestData chestIndex)
        {
            StarcraftHero pickHero = null;
            if (player.PlayerName.Equals(MyHero.HeroName))
            {
                pickHero = MyHero;
            }
            else
            {
                pickHero = OtherHeroList.Find(t => t.HeroName == player.PlayerName);
            }
            StarcraftChest pickedChest = null;
            // Chests are matched by ChestIndex rather than by reference, so every entry in
            // ChestList must already hold ChestData when this runs.
            pickedChest = ChestList.Find(t => t.ChestData.ChestIndex == chestIndex.ChestIndex);
            if (pickHero == null)
            {
                Debug.LogError("---场景中没有采集者--->");
                return;
            }
            if (pickedChest == null)
            {
                Debug.LogError("---场景中没有要采集的宝箱--->");
                return;
            }
            pickHero.Pick(pickedChest);
            // MyHero is set idle no matter which hero is picking.
            MyHero.HeroState = DalneLio.Px.StarcraftHeroState.Idle;
            pickedChest.StartPicking();
        }
        /// <summary>
        /// 结束采集
        /// </summary>
        /// <param name="player">Player.</param>
        /// <param name="chestData">Chest data.</param>
        /// <param name="reward"></param>
        public void EndPickChest(StarCraftPlayerTeamData player, StarCraftChestData chestData, List<ItemModel> reward)
        {
            StarcraftHero pickHero = null;
            if (player.PlayerName.Equals(MyHero.HeroName))
            {
                pickHero = MyHero;
            }
            else
            {
                pickHero = OtherHeroList.Find(t => t.HeroName == player.PlayerName);
            }
            StarcraftChest pickedChest = null;
            pickedChest = ChestList.Find(t => t.ChestData.ChestIndex == chestData.ChestIndex);
            if (pickHero == null)
            {
                Debug.LogError("---场景中没有采集者--->");
                return;
            }
            if (pickedChest == null)
            {
                Debug.LogError("---场景中没有要采集的宝箱--->");
                return;
            }
            Debug.LogError("---------------->EndPickChest--ChestIndex--->" + pickedChest.ChestData.ChestIndex);

            // A null reward skips the tip and the chest-got message but still ends the pick.
            // Example: rewards A with amount 3 and B with amount 1 build "A*3,B*1", with a comma
            // only between items.
            if (reward != null)
            {
                StringBuilder s = new StringBuilder();
                for (int i = 0; i < reward.Count; i++)
                {
                    if (i == reward.Count - 1)
                    {
                        s.Append(reward[i].Name + "*" + reward[i].Amount);
                    }
                    else
                    {
                        s.Append(reward[i].Name + "*" + reward[i].Amount + ",");
                    }
                }
                GlobalWarningTipPanel.Instance.WarningTips(string.Format(TxtConst.Instance.ResultGetBoxTipLabel, s.ToString()));
                SingletonBase<GlobalMessage>.Instance.GotStarcraftChest.Invoke();
            }

            pickHero.EndPick();
            // The strength shown on the surface UI is refreshed at the end of every pick,
            // including other players' picks.
            SurfaceUI.SetStrength();
            pickedChest.StopPicking();
        }
        /// <summary>
        /// 英雄退出
        /// </summary>
        public void HeroExit(StarCraftPlayerTeamData target)
        {
            if (target.IsMySelf)
            {
                // The local player's exit stops view events and tears down the whole view; another
                // player's exit only removes that player's object.
                StarCraftViewEventTools.EndViewEventRunning();
                ExitStarcraftView();
            }
            else
            {
                StarcraftHero exiter = OtherHeroList.Find(t => t.HeroName == target.PlayerName);
                if (exiter != null)
                {
                    OtherHeroList.Remove(exiter);
                    Destroy(exiter.gameObject);
                }
            }
        }
        /// <summary>
        /// 退出StarCraftView
        /// </summary>
        public void ExitStarcraftView()
        {
            Singleton<GeneralView>.Instance.gameObject.SetActive(true);
            // A new list replaces the old one; the hero objects themselves are removed through the
            // node children below. MyHero is not cleared here.
            OtherHeroList = new List<StarcraftHero>();
            MyheroNode.RemoveAllChild();
            OtherHerosNode.RemoveAllChild();
            CombatReport.ResetToggle();
            // Hands the view to PoolController.Despawn rather than destroying it directly.
            PoolController.Despawn(this.gameObject);
        }
        /// <summary>
        /// 回血
        /// </summary>
        public void HeroHeal(StarCraftPlayerTeamData target)
        {
            StarcraftHero healHero = null;
            if (target.PlayerName.Equals(MyHero.HeroName))
            {
                healHero = MyHero;
            }
            else
            {
                healHero = OtherHeroList.Find(t => t.HeroName == target.PlayerName);
            }
            // An unknown name is ignored with no message.
            if (healHero == null)
            {
                return;
            }
            healHero.HeroHeal();
        }
        /// <summary>
        /// 加速结束
        /// </summary>
        public void HeroSpeedUp(StarCraftPlayerTeamData target)
        {
            StarcraftHero heroSpeedUp = null;
            if (target.PlayerName.Equals(MyHero.HeroName))
            {
                heroSpeedUp = MyHero;
            }
            else
            {
                heroSpeedUp = OtherHeroList.Find(t => t.HeroName == target.PlayerName);
            }
            if (heroSpeedUp == null)
            {
                return;
            }
            // Remaining boost time is the configured hold time minus the player's SpeedUpTime; for
            // example, 30 and 12 give 18.
            heroSpeedUp.HeroSpeedUp(SingletonBase<StarCraftModel>.Instance.Config.SpeedUpHoldTime - target.SpeedUpTime);
        }
        /// <summary>
        /// 英雄移动
        /// </summary>
        public void HeroMoveTo(StarCraftPlayerTeamData target, int x, int y)
        {
            // Only other heroes are moved here; the local hero moves from clicks in Update.
            StarcraftHero moveHero = OtherHeroList.Find(t => t.HeroName == target.PlayerName);
            if (moveHero == null)
            {
                return;
            }
            moveHero.MoveTo(new Vector3(x, y, 0));
        }


        /// <summary>
        /// 跳转至充值界面
        /// </summary>
        public void StarcraftGoToChargeView()
        {
            // Hiding the camera also stops Update from handling clicks until
            // ChargeViewBacktoStarcraft turns it back on.
            SurfaceUI.gameObject.SetActive(false);
            Camera.gameObject.SetActive(false);
            Singleton<GeneralView>.Instance.gameObject.SetActive(true);
            Singleton<GeneralView>.Instance.OpenNodeView(NodeViewEnum.Charge, null);
            // The close listener is added on each open and removed on return, so each
            // open-and-close pair leaves no leftover listener.
            ChargeView.Instance.BtClose.onClick.AddListener(ChargeViewBacktoStarcraft);
        }
        /// <summary>
        /// 从充值界面返回
        /// </summary>
        public void ChargeViewBacktoStarcraft()
        {
            Singleton<GeneralView>.Instance.gameObject.SetActive(false);
            SurfaceUI.gameObject.SetActive(true);
            Camera.gameObject.SetActive(true);
            ChargeView.Instance.BtClose.onClick.RemoveListener(ChargeViewBacktoStarcraft);
        }

        /// <summary>
        /// 是否在UI画布中
        /// </summary>
        /// <returns><c>true</c>, if pointer over user interface object was ised, <c>false</c> otherwise.</returns>
        bool IsPointerOverUIObject()
        {
            //正在播动画是不需要排除UI物体影响
            if (Singleton<GameEventCenter>.Instance.IsRunning())
            {
                // During scripted events the UI check is skipped, so clicks always reach the world
                // raycast.
                return false;
            }
            if (EventSystem.current == null)
            {
                return false;
            }
            PointerEventData eventDataCurrentPosition = new PointerEventData(EventSystem.current);
            eventDataCurrentPosition.position = new Vector2(Input.mousePosition.x, Input.mousePosition.y);
            List<RaycastResult> results = new List<RaycastResult>();
            EventSystem.current.RaycastAll(eventDataCurrentPosition, results);
            // A hit on any UI element under the pointer counts, and Update then ignores the world
            // click.
            return results.Count > 0;
        }
        /// <summary>
        /// 阻挡屏幕的点击
        /// </summary>
        public void BlockClick(bool isblock)
        {
            _blockClickMask.SetActive(isblock);
        }
        /// <summary>
        /// 教学过程中自动前往新手宝箱
        /// </summary>
        /// <param name="onComplete">On complete.</param>
        public void MoveToRookieChest(Action onComplete)
        {
           
            // Moves the local hero to fixed local coordinates; MoveTo is given onComplete.
            MyHero.MoveTo(new Vector3(3674,-342,0),onComplete);
        }
    }
}
