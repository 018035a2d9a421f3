// Stand-in for the game's servers: the HTTP, game and chat servers on 127.0.0.1 over one state, ports chosen at start.
namespace GameServer
{
    /// <summary>Start() listens on three free loopback ports; the client reaches HTTP through PX_HOSTS
    /// (serverlist.example=127.0.0.1:HttpPort) and the game and chat servers through the server list.</summary>
    public sealed class GameServers
    {
        public readonly State State;
        readonly Http http;
        readonly Game game;
        readonly Chat chat;

        /// <param name="resFolder">the tables served to the client (002_DalneLioPx/res)</param>
        /// <param name="stateFile">where the accounts are kept between runs; null keeps them in memory only</param>
        public GameServers(string resFolder, string stateFile = null)
        {
            State = new State(resFolder, stateFile);
            http = new Http(this);
            game = new Game(State);
            chat = new Chat(State);
        }

        public int HttpPort => http.Port;
        public int GamePort => game.Port;
        public int ChatPort => chat.Port;
        public Chat Chat => chat;

        public void Start()
        {
            http.Start();
            game.Start();
            chat.Start();
        }

        public void Stop()
        {
            http.Stop();
            game.Stop();
            chat.Stop();
        }
    }
}
