// Stand-in for the game server process: starts GameServerStandIn on 127.0.0.1 and runs until
// stopped. Options: --port N (else GAME_SERVER_PORT, else 7600; 0 = a free port) and
// --accounts FILE (else accounts.txt beside the program); the events from events.txt beside the accounts.
using System;
using System.IO;
using System.Threading;

namespace GameServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port = GameServerStandIn.PortFromSetting();
            string accountsFile = Path.Combine(AppContext.BaseDirectory, "accounts.txt");
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--port")
                {
                    port = int.Parse(args[i + 1]);
                }
                else if (args[i] == "--accounts")
                {
                    accountsFile = args[i + 1];
                }
                else
                {
                    Console.Error.WriteLine("usage: GameServer [--port N] [--accounts FILE]");
                    return 2;
                }
            }

            GameServerStandIn server = new GameServerStandIn(port, Accounts.Load(accountsFile));
            server.events = Events.Load(Path.Combine(Path.GetDirectoryName(accountsFile), "events.txt"));
            server.Start();

            ManualResetEvent stop = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stop.Set();
            };
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => stop.Set();
            stop.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
