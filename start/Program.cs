// The start's command: `start [--device ID] [--data DIR]`; typed lines on standard input are the player's input.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Threading;
using UnityEngine;

namespace Px.Start
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string device = "device-1", data = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "--device") device = args[i + 1];
                else if (args[i] == "--data") data = args[i + 1];
                else { Console.Error.WriteLine("usage: start [--device ID] [--data DIR]"); return 2; }
            }
            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                string l;
                while ((l = Console.In.ReadLine()) != null) lines.Add(l);
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            var game = new Game { Printed = Console.WriteLine };
            string world = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "px-start")).FullName;
            game.Boot(device, data, Path.Combine(world, "server-state.json"));
            while (!Application.quitRequested && !lines.IsCompleted)
            {
                if (lines.TryTake(out var line)) { if (!game.Command(line)) break; }
                else game.Frame();
            }
            game.Server.Stop();
            return 0;
        }
    }
}
