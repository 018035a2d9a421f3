/*
 * Loads every row of a schedule config into event groups and, on each check, passes the check time
 * to the groups in row order, reporting each group that fires to analytics under its events file
 * name.
 */
using System;
using DalneLio.ConfigFileManager;
using DalneLio.ViewEventSystem;
using UnityEngine;
using System.Timers;

namespace DalneLio.Px {
    public class GameEventController{

        // 日程文件.csv
        private ConfigFile _config;

        private GameEventGroup[] _eventGroups;

        // 是否在片段中一旦触发事件就不再触发之后片段中的事件
        private bool _isOneATime;

        private Func<bool> _extraCondition;

        /// <summary>
        /// Builds one group per config row from its id, time, condition and events columns, keeping
        /// row order, which is the order CheckEvents visits them in.
        /// </summary>
        public GameEventController(ConfigFile configGameEvents, bool isOneATime, Func<bool> extraCondition) {
            _config = configGameEvents;
            _eventGroups = new GameEventGroup[_config.GetRowCount()];
            _isOneATime = isOneATime;
            _extraCondition = extraCondition;
            for (int i = 0; i < _eventGroups.Length; i++) {
                _eventGroups[i] = new GameEventGroup(_config.GetValue<int>(i, "id"), 
                    _config.GetValue<string>(i, "time"), 
                    _config.GetValue<string>(i, "condition"),
                    _config.GetValue<string>(i, "events"));
            } 
        }

        public void CheckEvents(GameEventCenter.CheckTime checkTime, object param)
        {
            // A null extra condition means no gate; a false result skips every group.
            if (_extraCondition != null && !_extraCondition()) {
                return;
            }
            for (int i = 0; i < _eventGroups.Length; i++) {
                if (_eventGroups[i].CheckEvents(checkTime, param)) {
                    GameAnalytics.Instance().OnStartTutorial(_eventGroups[i].JsonFile);
                    // In one-at-a-time mode the first group that fires ends the pass, and later
                    // rows wait for a later check.
                    if (_isOneATime) {
                        return;
                    }
                }
            }
        }
    }
}
