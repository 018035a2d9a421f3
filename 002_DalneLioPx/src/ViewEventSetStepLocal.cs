/*
 * Performs the same step-bit update as the tutorial record, but stores it in PlayerPrefs. The key
 * includes the account's player id, so each account on the device has its own flags.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventSetStepLocal ")]
    public class ViewEventSetStepLocal : ViewEvent
    {
        private readonly int _step;

        public ViewEventSetStepLocal(int step)
        {
            _step = step;
        }

        public override void Run()
        {
            int bitMask = (int)System.Math.Pow(2, _step);
            // GetInt returns 0 when the key is missing, so the first step saved starts from an
            // empty mask.
            int isOk = PlayerPrefs.GetInt("LocalStepRecord" + SingletonBase<AccountModel>.Instance.UniPlayerId);
            int newIsOk = isOk | bitMask;

            Debug.Log("设置bitMask=" + bitMask +
                        ",原始存档=" + isOk +
                        ",位或后=" + newIsOk);

            PlayerPrefs.SetInt("LocalStepRecord" + SingletonBase<AccountModel>.Instance.UniPlayerId, newIsOk);

            Next();
            Clear();
        }
    }
}
