/*
 * Two judgers decide whether a guild task reward can be taken. The base one always allows it. The
 * month-card one recomputes its reason on every read and allows the reward only when that reason
 * is empty.
 */
namespace DalneLio.Px
{
    public class BaseRewardGetableJudger : IGuildTaskRewardGetableJudger
    {
        public bool GetAble { get { return true; } }
        public string UnableGetReason { get { return string.Empty; } }
    }

    public class MonthCardRewardGetableJudger : IGuildTaskRewardGetableJudger
    {
        public bool GetAble { get { return UnableGetReason == string.Empty; } }

        public string UnableGetReason
        {
            get
            {
                // The gap between the server's top level and the player's level yesterday must
                // reach the configured lag; for example, top 80, yesterday 70 and lag 10 pass.
                // After that, a month card is required, then enough diamonds for its price.
                if (SingletonBase<GuildTaskModel>.Instance.TopLevelOfServer - SingletonBase<GuildTaskModel>.Instance.YesterdayPlayerLevel >=
                    SingletonBase<TemplateCenter>.Instance.GuildConfig.MonthCardGiftLevelBehind)
                {
                    if (SingletonBase<VipModel>.Instance.HaveMonthCard)
                    {
                        return SingletonBase<PlayerModel>.Instance.DiamondNum < SingletonBase<GuildTaskModel>.Instance.MonthCardDiamondPrice ? ErrorConst.DiamondNotEnough : string.Empty;
                    }
                    return ErrorConst.NotHaveMCCannotGetGuildTaskReward;
                }
                return ErrorConst.LevelBehindNotEnough;
            }
        }
    }
}
