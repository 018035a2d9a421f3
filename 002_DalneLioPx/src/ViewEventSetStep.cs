/*
 * Marks a tutorial step as done by OR-ing the step's bit into the player's tutorial record and
 * saving the result through PlayerModel. It then advances the chain without waiting for the save.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventForceClick ")]
    public class ViewEventSetStep : ViewEvent
    {
        int _step;

        public ViewEventSetStep(int step)
        {
            _step = step;
        }

        public override void Run()
        {
            // Step 3 gives bitMask 8, so a stored record of 5 becomes 13. Setting a bit that is
            // already set leaves the value unchanged.
            int bitMask = (int)System.Math.Pow(2, _step);

            //玩家存档
            int isOk = SingletonBase<PlayerModel>.Instance.PlayerRecord[PlayerRecordKey.tutorial];

            int newIsOk = isOk | bitMask;

            //打印log
            Debug.Log("设置bitMask=" + bitMask +
                        ",原始存档=" + isOk +
                        ",位或后=" + newIsOk);

            //保存
            SingletonBase<PlayerModel>.Instance.SetClientRecord(PlayerRecordKey.tutorial, newIsOk);

            Next();
            Clear();
        }
    }
}
