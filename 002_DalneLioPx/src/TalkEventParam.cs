/*
 * Builds the dialog lines of a talk group for display. For each template entry it records the
 * side, the dialog text and the speaking character, and it resolves placeholder characters from
 * the current combat line-up.
 */
using System.Collections.Generic;
namespace DalneLio.Px
{
	public class TalkEventParam
	{
		public bool[] IsLeft;
        public string[] Dialogs;
        public int[] CharIds;
        public TalkEventParam() { }
        public static TalkEventParam CreateEventParamByTalkGroupId(int groupId)
        {
            // A negative group id means no talk, and the caller gets null rather than an empty
            // parameter.
            if (groupId < 0)
            {
                return null;
            }
            if (!SingletonBase<TemplateCenter>.Instance.TalkTemplateListDic.ContainsKey(groupId))
            {
                groupId = 9999;// 没有对话库的对话，由9999代替
            }
            List<TalkTemplate> talkTemplates = SingletonBase<TemplateCenter>.Instance.TalkTemplateListDic[groupId];
            TalkEventParam result = new TalkEventParam();
            // All three arrays have the template count, so index i describes one line across them.
            result.IsLeft = new bool[talkTemplates.Count];
            result.CharIds = new int[talkTemplates.Count];
            result.Dialogs = new string[talkTemplates.Count];
            for (int i = 0; i < talkTemplates.Count; i++)
            {
                // Pos 0 puts the speaker on the left; any other Pos puts it on the right.
                result.IsLeft[i] = talkTemplates[i].Pos == 0;
                TalkTemplate talkTemplate = talkTemplates[i];
                if (talkTemplate.CharId < 0)// 代替
                {
                    if (!SingletonBase<BattleModel>.Instance.IsInBattle)
                    {
                        Debug.LogError("在非战斗时试图取作战队伍的第一人，对话数据填写错误！");
                        result.CharIds[i] = 0;
                    }
                    // A left-side placeholder takes the first hero in HeroModelsForView and a
                    // right-side one the first in EnemyModelsForView; for example, Pos 0 with
                    // CharId -1 gives the Id of the first hero on the player's side.
                    if (result.IsLeft[i])
                    {
                        result.CharIds[i] = SingletonBase<CombatModel>.Instance.HeroModelsForView[0].Id;
                    }
                    else
                    {
                        result.CharIds[i] = SingletonBase<CombatModel>.Instance.EnemyModelsForView[0].Id;
                    }
                }
                else
                {
                    result.CharIds[i] = talkTemplates[i].CharId;
                }
                result.Dialogs[i] = talkTemplates[i].Dialog;
            }
            return result;
        }
	}
}
