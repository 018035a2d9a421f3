namespace DalneLio.Px
{
    /// <summary>
    /// The account server's answer codes ("status" in its JSON replies).
    /// </summary>
    public class expect_to_game
    {
        public enum status_code
        {
            success = 0,
            duplicated_rolename = 1,
            close_regiter = 2,
            client_version_low = 3
        }
    }
}
