/*
 * Holds one scheduled group. The constructor parses the group's time list and condition and loads
 * its event rows from the named config file. CheckEvents, when both the time and the condition
 * match, turns each row into a view event and queues it on the GameEventCenter singleton.
 */
using System;
using DalneLio.ConfigFileManager;
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px {
    public class GameEventGroup {

        // 隔离事件编号
        private int _id;

        // 事件触发时间
        private GameEventTime _time;

        // 触发条件
        private GameEventCondition _condition;

        // 事件片段文件 跳转对象.csv
        private string _jsonFile;

        // 事件片段
        private GameEvent[] _gameEvents;

        public GameEventGroup(int id, string time, string condition, string events) {
            _id = id;
            _time = new GameEventTime(time);
            _condition = new GameEventCondition(condition);
            _jsonFile = events;
            InitGameEvents(events);
        }

        public int Id {
            get { return _id; }
        }

        public string JsonFile {
            get {
                return _jsonFile;
            }
        }

        // 游戏事件片段初始化  事件,目标,提示信息,偏移X,偏移Y
        private void InitGameEvents(string jsonFile) {
            ConfigFile config;
			// The GameEventCenter flag decides whether the file is read as resource text or
			// through the regular config reader.
			if(Singleton<GameEventCenter>.Instance.IsReadJsonFromResource == true)
				config = ConfigFileReader.Instance.GetConfigFileTextFromResource(jsonFile);
			else
				config = ConfigFileReader.Instance.GetConfigFile(jsonFile);
			
            _gameEvents = new GameEvent[config.GetRowCount()];
            for (int i = 0; i < _gameEvents.Length; i++) {
                string event_ = config.GetValue<string>(i, "event");
                string target = config.GetValue<string>(i, "target");
                // The info column holds a number that is turned into localized text here, so each
                // GameEvent stores the translated string.
                string info = config.GetValue<int>(i, "info").ToLocalizedString();
                int offsetX = config.GetValue<int>(i, "offsetX");
                int offsetY = config.GetValue<int>(i, "offsetY");
                _gameEvents[i] = new GameEvent(event_, target, info, offsetX, offsetY);
            }
        }

        //检查是否全部符合，如果符合则将事件添加到游戏事件队列中。
        public bool CheckEvents(GameEventCenter.CheckTime checkTime, object timeParam) {
            // The time test runs first, so the condition is evaluated only at a matching check
            // time.
            if (_time.Fit(checkTime) && _condition.IsTrue()) {
                Debug.Log("GameEventGroup start: " + _jsonFile);
                Array.ForEach(_gameEvents, (gameEvent)=> {
                    ViewEvent viewEvent = gameEvent.ToViewEvent(timeParam);
                    // Rows that convert to null are skipped, but the group still returns true and
                    // counts as fired even if nothing was queued.
                    if (viewEvent != null) {
                        Debug.Log(viewEvent.GetType().Name + " add to list");
                        Singleton<GameEventCenter>.Instance.AddEvent(viewEvent);
                    }
                });
                return true;
            }
            return false;
        }


    }

}
