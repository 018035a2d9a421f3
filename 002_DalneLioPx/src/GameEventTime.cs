/*
 * Turns a comma-separated list of check-time names into CheckTime values through GameEventCenter
 * and reports whether a given check time is in the list.
 */
using System;
using DalneLio.ConfigFileManager;
using UnityEngine;

namespace DalneLio.Px {
    public class GameEventTime {
        private GameEventCenter.CheckTime[] checkTimes;

        public GameEventTime(string time) {
            // Parts are passed on as they are, without trimming, so spaces around commas reach
            // StringToCheckTime unchanged.
            string[] parts = time.Split(',');
            checkTimes = new GameEventCenter.CheckTime[parts.Length];
            for (int i = 0; i < checkTimes.Length; i++) {
                checkTimes[i] = Singleton<GameEventCenter>.Instance.StringToCheckTime(parts[i]);
            }
        }

        public bool Fit(GameEventCenter.CheckTime checkTime) {
            for (int i = 0; i < checkTimes.Length; i++) {
                if (checkTime == checkTimes[i]) {
                    return true;
                }
            }
            return false;
        }
    }

}
