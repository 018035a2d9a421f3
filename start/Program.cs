// The start's command: `start [--device ID] [--data DIR]`; typed lines on standard input are the player's input.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using UnityEngine;

namespace Px.Start
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string device = "device-1", data = null;
            // Arguments are read in pairs. A trailing argument with no value is ignored, because
            // the loop needs i + 1 inside args. Any other flag prints the usage and returns 2. For
            // example, "--data x --device d2" sets both, and "--device" alone keeps "device-1".
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--device") device = args[i + 1];
                else if (args[i] == "--data") data = args[i + 1];
                else { Console.Error.WriteLine("usage: start [--device ID] [--data DIR]"); return 2; }
            }
            // A background thread copies standard input lines into the collection and completes it
            // at end of input. So the main loop never waits on the console, and it runs frames
            // while no line is waiting.
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string l;
                while ((l = Console.In.ReadLine()) != null) lines.Add(l);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            var game = new Game { Printed = Console.WriteLine };
            string world = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "px-start")).FullName;
            // A start on a world whose server stand-in another start runs (its HTTP port beside the state, and reached) joins it.
            string portFile = Path.Combine(world, "server-port");
            // This start joins an existing server only when the port file parses and a TCP connect
            // to that loopback port succeeds. Otherwise port is 0, and this start owns the server:
            // it writes the port file, and at exit it stops the server and deletes the file.
            int port = File.Exists(portFile) && int.TryParse(File.ReadAllText(portFile), out int p) && Reaches(p) ? p : 0;
            game.Boot(device, data, Path.Combine(world, "server-state.json"), port);
            if (port == 0) File.WriteAllText(portFile, game.Server.HttpPort.ToString());
            while (!Application.quitRequested && !lines.IsCompleted)
            {
                // A false from Command ends the loop early.
                if (lines.TryTake(out var line)) { if (!game.Command(line)) break; }
                else game.Frame();
            }
            if (port == 0)
            {
                game.Server.Stop();
                File.Delete(portFile);
            }
            return 0;
        }

        static bool Reaches(int port)
        {
            try
            {
                using var tcp = new TcpClient();
                tcp.Connect(IPAddress.Loopback, port);
                return true;
            }
            catch (SocketException) { return false; }
        }
    }
}
