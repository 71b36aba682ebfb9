// Stands in for BVE Trainsim, the host that loads the plug-in. It plays the host's part and no more:
// it calls the plug-in as BVE does, frame by frame, from a scenario file, and prints what the plug-in
// changes on the panel and sound arrays.
using System;
using System.Globalization;
using System.IO;
using BlocklyAts;

namespace BveHost
{
    /// <summary>
    /// Reads the scenario line by line, skipping blank and # lines: beacon, panel, door, location
    /// and speed lines change state or call the plug-in at once, and each run line advances time in
    /// fixed 100 ms frames, calling Elapse and printing only the panel and sound entries that
    /// changed since their last print; every beacon passes zero as its two middle arguments.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            var panel = new int[256];
            var sound = new int[256];
            for (var i = 0; i < sound.Length; i++)
            {
                sound[i] = -10000;
            }
            var shownPanel = (int[])panel.Clone();
            var shownSound = (int[])sound.Clone();
            var location = 0.0;
            var speed = 0f;
            var time = 0;

            ApiProxy.Load();
            ApiProxy.Initialize(0);
            foreach (var raw in File.ReadAllLines(args[0]))
            {
                var line = raw.Trim();
                if (line.Length == 0 || line.StartsWith("#"))
                {
                    continue;
                }
                var words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                switch (words[0])
                {
                    case "beacon":
                        ApiProxy.SetBeaconData(int.Parse(words[1]), 0, 0, int.Parse(words[2]));
                        break;
                    case "panel":
                        panel[int.Parse(words[1])] = int.Parse(words[2]);
                        break;
                    case "door":
                        if (words[1] == "open")
                        {
                            ApiProxy.DoorOpen();
                        }
                        else
                        {
                            ApiProxy.DoorClose();
                        }
                        break;
                    case "location":
                        location = double.Parse(words[1], CultureInfo.InvariantCulture);
                        break;
                    case "speed":
                        speed = float.Parse(words[1], CultureInfo.InvariantCulture);
                        break;
                    case "run":
                        for (var end = time + int.Parse(words[1]); time < end; time += 100)
                        {
                            ApiProxy.Elapse(location, speed, time, panel, sound);
                            Print(time, "panel", panel, shownPanel);
                            Print(time, "sound", sound, shownSound);
                        }
                        break;
                }
            }
            ApiProxy.Dispose();
        }

        private static void Print(int time, string name, int[] values, int[] shown)
        {
            for (var i = 0; i < values.Length; i++)
            {
                if (values[i] != shown[i])
                {
                    Console.WriteLine("{0} ms: {1}[{2}] = {3}", time, name, i, values[i]);
                    shown[i] = values[i];
                }
            }
        }
    }
}
