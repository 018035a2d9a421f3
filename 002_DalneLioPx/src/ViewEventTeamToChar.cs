/*
 * Queues the steps that lead to a character's page, choosing the route by whether the player owns
 * that character. The queuing happens in the constructor, so the events are added when this object
 * is created; Run only advances the chain.
 */
using DalneLio.ViewEventSystem;
using UnityEngine;

namespace DalneLio.Px
{
    [AddComponentMenu("DalneLio/Px/ ViewEventTeamToChar ")]
    public class ViewEventTeamToChar : ViewEvent
    {
        public ViewEventTeamToChar(int charId, string info, Vector2 infoOffset)
        {
            //玩家已经拥有该英雄
            if (SingletonBase<PlayerModel>.Instance.PlayerCorps.GetHeroIdList().Contains(charId))
            {
                Singleton<GameEventCenter>.Instance.AddEvent(new ViewEventForceEnterTeam(info, infoOffset));
                Singleton<GameEventCenter>.Instance.AddEvent(new ViewEventWaitForSeconds(1));
                Singleton<GameEventCenter>.Instance.AddEvent(new ViewEventAutoChooseTeamMember(charId));
                Singleton<GameEventCenter>.Instance.AddEvent(new ViewEventForceClick("strengthenButton", null, Vector2.zero, true));
            }
            else //玩家尚未拥有该英雄
            {
                Singleton<GameEventCenter>.Instance.AddEvent(new ViewEventAutoEnterOffice());
                Singleton<GameEventCenter>.Instance.AddEvent(new ViewEventAutoOpenCharAttribute(charId));
            }
        }

        public override void Run()
        {
            Done();
        }

        private void Done()
        {
            Debug.Log(GetType().Name + "事件结束");
            Next();
            Clear();
        }
    }
}
