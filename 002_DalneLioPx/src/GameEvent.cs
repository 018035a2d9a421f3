/*
 * Holds one scripted game event (its name, target string, info text and offset) and turns it into
 * a runnable ViewEvent on request. ToViewEvent compares the name against a fixed series of strings
 * in order and builds the matching ViewEvent subclass. Along the way it converts the target to an
 * integer, enum, float or comma-separated pair as each case needs. Some cases also read timeParam,
 * supplied by the caller at conversion time. An unmatched name logs an error and yields null.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    public class GameEvent
    {
        /// <summary>
        /// Compared with string.Equals, which is ordinal and case-sensitive, so "Force_Click"
        /// matches no case; a null name makes the first comparison throw.
        /// </summary>
        private string _eventName;
        private string _target;
        private string _infoText;
        /// <summary>
        /// Built once in the constructor and passed unchanged to every event that takes an offset.
        /// </summary>
        private Vector2 _infoOffset;

        /// <summary>
        /// Stores the values as given; the two offset ints become a Vector2 through
        /// ParaTextToOffset.
        /// </summary>
        public GameEvent(string eventName, string paraTarget, string paraInfo, int paraOffsetX, int paraOffsetY)
        {
            _eventName = eventName;
            _target = paraTarget;
            _infoText = paraInfo;
            _infoOffset = ParaTextToOffset(paraOffsetX, paraOffsetY);
        }

        /// <summary>
        /// timeParam is read only by some cases and must then hold the right type: a boxed int for
        /// force_click_special_0 and info_special_1, a LevelIncrement for level_up, and a
        /// ViewEventFataActiveParam for fate_active. A wrong type throws InvalidCastException, and
        /// a null unboxed to int throws NullReferenceException. Each call builds a new event
        /// object.
        /// </summary>
        public ViewEvent ToViewEvent(object timeParam)
        {
            #region 强制点击
            if (_eventName.Equals("force_click"))
            {
                return new ViewEventForceClick(_target, _infoText, _infoOffset);
            }
            else if (_eventName.Equals("force_click_special_0"))//为神话关卡通关后，神话挂机界面不确定的物体点击事件
            {
                Debug.LogError("----index--force_click_special_0--" + (int)timeParam);
                // The int from timeParam is appended to the target name: target "item_" with
                // timeParam 2 gives "item_2".
                return new ViewEventForceClick(_target + ((int)timeParam), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("force_click_special_1"))//为神话关卡开启时点击展示引导点击指向的物体
            {
                // The suffix is one more than the model's index: target "node" with
                // TodayOpenDungeonIndex 0 becomes "node1".
                int index = SingletonBase<LegendChallengeModel>.Instance.TodayOpenDungeonIndex + 1;
                Debug.LogError("----index--force_click_special_1----->" + index);
                return new ViewEventForceClick(_target + index, _infoText, _infoOffset);
            }
            else if (_eventName.Equals("force_click_hide"))
            {
                // Same as force_click except for the trailing false argument.
                return new ViewEventForceClick(_target, _infoText, _infoOffset, false);
            }
            else if (_eventName.Equals("click_building"))
            {
                // The parsed integer is cast to Buildings without a range check; C# accepts any
                // integer in an enum cast, so an undefined value passes through here.
                return new ViewEventForceClickBuilding((Buildings)_target.ToInt(0), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("click_story"))
            {
                return new ViewEventForceClickStory(_target.ToInt(0), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("click_theater"))
            {
                return new ViewEventForceClickTheater(_target.ToInt(0), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("enter_story"))
            {
                return new ViewEventForceEnterStory(_infoText, _infoOffset);
            }
            else if (_eventName.Equals("auto_enter_story"))
            {
                return new ViewEventAutoEnterStory();
            }
            else if (_eventName.Equals("enter_team"))
            {
                return new ViewEventForceEnterTeam(_infoText, _infoOffset);
            }
            else if (_eventName.Equals("auto_enter_team"))
            {
                return new ViewEventAutoEnterTeam();
            }
            else if (_eventName.Equals("home"))
            {
                return new ViewEventAutoEnterHome(_infoText, _infoOffset);
            }
            #endregion
            #region 武器之家
            else if (_eventName.Equals("intro_knock_out"))
            {
                return new ViewEventIntroKnockOut();
            }
            #endregion 
            #region 通用
            else if (_eventName.Equals("talk"))
            {
                // Talk events are attached to the main camera's GameObject. Camera.main is null
                // when no camera is tagged MainCamera, and this line then throws.
                return CreateTalk(_target.ToInt(), Camera.main.gameObject);
            }
            else if (_eventName.Equals("set_step"))
            {
                return new ViewEventSetStep(_target.ToInt(0));
            }
            else if (_eventName.Equals("set_step_local"))
            {
                return new ViewEventSetStepLocal(_target.ToInt(0));
            }
            else if (_eventName.Equals("info"))
            {
                return new ViewEventInfo(_target, _infoText, _infoOffset);
            }
            else if (_eventName.Equals("info_special_0"))
            {
                // The info_special_N cases pass true and N as extra arguments; only info_special_1
                // also appends the timeParam int to the target.
                return new ViewEventInfo(_target, _infoText, _infoOffset, true, 0);
            }
            else if (_eventName.Equals("info_special_1"))
            {
                return new ViewEventInfo(_target + ((int)timeParam), _infoText, _infoOffset, true, 1);
            }
            else if (_eventName.Equals("info_special_2"))
            {
                return new ViewEventInfo(_target, _infoText, _infoOffset, true, 2);
            }
            else if (_eventName.Equals("info_special_3"))
            {
                return new ViewEventInfo(_target, _infoText, _infoOffset, true, 3);
            }
            else if (_eventName.Equals("info_special_4"))
            {
                return new ViewEventInfo(_target, _infoText, _infoOffset, true, 4);
            }
            else if (_eventName.Equals("info_special_5"))
            {
                return new ViewEventInfo(_target, _infoText, _infoOffset, true, 5);
            }
            else if (_eventName.Equals("info_special_6"))
            {
                return new ViewEventInfo(_target, _infoText, _infoOffset, true, 6);
            }
            else if (_eventName.Equals("close_build_option"))
            {
                return new ViewEventAutoCloseBuildOption();
            }
            else if (_eventName.Equals("check_events"))
            {
                return new ViewEventCheckEvents();
            }
            else if (_eventName.Equals("enter_office"))
            {
                return new ViewEventForceEnterOffice(_infoText, _infoOffset);
            }
            else if (_eventName.Equals("auto_enter_office"))
            {
                return new ViewEventAutoEnterOffice();
            }
            else if (_eventName.Equals("auto_enter_first_charge"))
            {
                return new ViewEventAutoEnterFirstCharge();
            }
            else if (_eventName.Equals("open_char"))
            {
                return new ViewEventForceOpenCharAttribute(_target.ToInt(), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("auto_open_char"))
            {
                return new ViewEventAutoOpenCharAttribute(_target.ToInt());
            }
            else if (_eventName.Equals("open_char_tab"))
            {
                // The same unchecked enum cast as click_building, here to CharFuncEnum.
                return new ViewEventForceOpenCharTab((CharFuncEnum)(_target.ToInt(0)), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("auto_open_char_tab"))
            {
                return new ViewEventAutoOpenCharTab(_target.ToInt(0));
            }
            else if (_eventName.Equals("close_resource"))
            {
                return new ViewEventAutoCloseGettingResourceView();
            }
            #endregion
            #region 和平之夜 剪彩 
            else if (_eventName.Equals("cut_ribbon"))
            {
                // The same unchecked Buildings cast as click_building.
                return new ViewEventAutoCutRibbon((Buildings)_target.ToInt(0));
            }
            #endregion
            #region 我又得勇往直前
            else if (_eventName.Equals("enter_story_hard"))
            {
                return new ViewEventForceEnterStoryHard(_infoText, _infoOffset);
            }
            else if (_eventName.Equals("auto_enter_story_normal"))
            {
                return new ViewEventAutoEnterStoryNormal();
            }
            else if (_eventName.Equals("auto_enter_story_hard"))
            {
                return new ViewEventAutoEnterStoryHard();
            }
            else if (_eventName.Equals("enter_arena"))
            {
                return new ViewEventAutoEnterArena();
            }
            else if (_eventName.Equals("enter_mission"))
            {
                return new ViewEventAutoEnterMission();
            }
            else if (_eventName.Equals("enter_challenge"))
            {
                return new ViewEventAutoEnterChallenge();
            }
            #endregion
            #region 电话亭(随意乱抽)
            else if (_eventName.Equals("enter_phone_booth"))
            {
                return new ViewEventAutoEnterPhoneBooth();
            }
            else if (_eventName.Equals("select_member"))
            {
                return new ViewEventForceSelectMember(_infoText, _infoOffset);
            }
            #endregion
            #region 赤脱离
            else if (_eventName.Equals("cover"))
            {
                return new ViewEventCover();
            }
            else if (_eventName.Equals("uncover"))
            {
                return new ViewEventUncover();
            }
            else if (_eventName.Equals("wait_mark"))
            {
                return new ViewEventForceExploreWaitMark();
            }
            else if (_eventName.Equals("wait_target"))
            {
                // The target string is passed on as is, without parsing.
                return new ViewEventWaitTarget(_target);
            }
            else if (_eventName.Equals("wait_ribbon_done"))
            {
                return new ViewEventWaitRibbonDone(_target.ToInt());
            }
            #endregion
            #region 其他
            else if (_eventName.Equals("level_up"))
            {
                ViewEventPlayerLevelUp.LevelIncrement levelIncrement = (ViewEventPlayerLevelUp.LevelIncrement)timeParam;
                return new ViewEventPlayerLevelUp(levelIncrement);

            }
            else if (_eventName.Equals("hard_hint"))
            {
                return new ViewEventHardModeHint();
            }
            else if (_eventName.Equals("fate_active"))
            {
                // Passes the caller's fate parameter straight into a group event.
                return new ViewEventFateActiveGroup((ViewEventFateActive.ViewEventFataActiveParam)timeParam);
            }
            else if (_eventName.Equals("wait_for_seconds"))
            {
                // float.Parse reads the target with the current culture and throws FormatException
                // when it is not a number.
                return new ViewEventWaitForSeconds(float.Parse(_target));
            }
            else if (_eventName.Equals("translate"))
            {
                return new ViewEventTranslate(_target, _infoText, _infoOffset);
            }
            else if (_eventName.Equals("translate_special_0"))
            {
                // Ignores the target and info text; only 0 and the offset are passed.
                return new ViewEventTranslate(0, _infoOffset);
            }
            else if (_eventName.Equals("auto_close_arena_reward"))
            {
                return new ViewEventAutoCloseArenaReward();
            }
            else if (_eventName.Equals("auto_close_story_act_view"))
            {
                return new ViewEventAutoCloseStoryActView();
            }
            else if (_eventName.Equals("auto_select_equip"))
            {
                // The target must hold two comma-separated values: "3,7" gives 3 and 7. Without a
                // comma, parames[1] throws IndexOutOfRangeException, and any parts after the
                // second are ignored.
                string[] parames = _target.Split(',');
                return new ViewEventAutoSelectEquip(parames[0].ToInt(0), parames[1].ToInt(0));
            }

            else if (_eventName.Equals("auto_close_tech_window"))
            {
                return new ViewEventAutoCloseTechWindow();
            }
            else if (_eventName.Equals("auto_add_team"))
            {
                string[] parames = _target.Split(',');
                // Uses the same "a,b" target format, with the same failure, as auto_select_equip.
                return new ViewEventAutoAddTeam(parames[0].ToInt(0), parames[1].ToInt(0));
            }
            else if (_eventName.Equals("recommend_role"))
            {
                return new ViewEventRecommendRole();
            }
            else if (_eventName.Equals("team_to_char"))
            {
                return new ViewEventTeamToChar(_target.ToInt(0), _infoText, _infoOffset);
            }
            else if (_eventName.Equals("tut_end"))
            {
                return new ViewEventTutEnd();
            }
            else if (_eventName.Equals("auto_combat"))
            {
                return new ViewEventAutoCombat();
            }
            else if (_eventName.Equals("auto_speed"))
            {
                // auto_speed passes 2 and auto_speed_3 passes 3 to the same event type.
                return new ViewEventAutoSpeed(2);
            }
            else if (_eventName.Equals("auto_speed_3"))
            {
                return new ViewEventAutoSpeed(3);
            }
            #endregion
            #region starcraft
            else if (_eventName.Equals("starcraft_cover"))
            {
                return new ViewEventStarcraftCover();
            }
            else if (_eventName.Equals("starcraft_uncover"))
            {
                return new ViewEventStarcraftUncover();
            }
            else if (_eventName.Equals("starcraft_walk"))
            {
                return new ViewEventStarcraftWalk();
            }
            else if (_eventName.Equals("starcraft_chest"))
            {
                return new ViewEventStarcraftChest();
            }
            else if (_eventName.Equals("starcraft_talk"))
            {
                // The same talk event as "talk", but parented to the GameEventCenter singleton's
                // object instead of the camera.
                return CreateTalk(_target.ToInt(), Singleton<GameEventCenter>.Instance.gameObject);
            }
            #endregion
            // Reached only when no case above matched; the caller gets null and must handle it.
            Debug.LogError("错误的游戏事件:" + _eventName);
            return null;
        }

        /// <summary>
        /// Builds the talk parameters from the group id and binds the event to the given parent
        /// object.
        /// </summary>
        private ViewEvent CreateTalk(int groupId, GameObject parent)
        {
            var param = TalkEventParam.CreateEventParamByTalkGroupId(groupId);
            var @event = new ViewEventTalk(param, parent);
            return @event;
        }
        /// <summary>
        /// Converts the integer offsets to floats, e.g. (10, -20) becomes (10f, -20f).
        /// </summary>
        private Vector2 ParaTextToOffset(int offsetX, int offsetY)
        {
            return new Vector2(offsetX, offsetY);
        }
    }
}
