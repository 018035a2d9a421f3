/*
 * Holds the role identity shown on a ranking row, with a flag marking the local player's own row.
 */
namespace DalneLio.Px
{
	public class RankingRoleData
	{
		public string RoleId;
		public string RoleName;
		public bool IsPlayer;
		public string GuildName;

		public RankingRoleData(string roleId, string roleName, string guildName, bool isPlayer)
		{
			RoleId = roleId;
			RoleName = roleName;
			GuildName = guildName;
			IsPlayer = isPlayer;
		}
	}
}
