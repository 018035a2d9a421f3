/*
 * Carries the tab to show when the gift root view opens; OnOpen casts it to a panel index.
 */
namespace DalneLio.Px.Guild
{
	/// <summary>
	/// 功能：抢组织红包根节点面板打开参数
	/// </summary>
	public class GuildGiftRootViewOpenParam:INodeViewParam
	{
		public GuildGiftRootTabType SubTabType;

		public GuildGiftRootViewOpenParam(GuildGiftRootTabType subTabType)
		{
			SubTabType = subTabType;
		}
	}
}
