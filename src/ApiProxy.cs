/*
 * Bridges BVE's static plug-in calls to a single AtsProgram instance. Load builds the shared
 * static objects, and every later static call forwards to them. Each Elapse stores this frame's
 * position, speed, time and BVE's panel and sound arrays on the instance, runs the companion, then
 * the program, which reads and writes through the instance members.
 */
using System;

namespace BlocklyAts
{
    /// <summary>
    /// The plug-in's side of BVE: BVE calls the static methods, and AtsProgram reads the vehicle
    /// and writes the panel and sound arrays through the instance.
    /// </summary>
    public class ApiProxy
    {
        /// <summary>
        /// These are set only by Load, so every other static method needs Load to have run first.
        /// </summary>
        private static ApiProxy c;
        private static FunctionCompanion f;
        private static AtsProgram program;

        /// <summary>
        /// These hold the arrays from the latest Elapse, so writes go into BVE's own arrays. They
        /// are null until the first Elapse.
        /// </summary>
        private int[] panel;
        private int[] sound;

        public int EData_TotalTime { get; private set; }
        public double EData_Vehicle_Location { get; private set; }
        public double EData_Vehicle_Speed { get; private set; }
        public bool LegacyDoorState { get; private set; }

        public int GetPanel(int index)
        {
            return panel[index];
        }

        public void SetPanel(int index, int value)
        {
            panel[index] = value;
        }

        public void SetLegacySound(int index, int value)
        {
            sound[index] = value;
        }

        /// <summary>
        /// Maps a volume percentage to an attenuation value. For example, 50 gives 2000 ×
        /// log10(0.5) ≈ -602 and 1 gives -4000, while 0 or below, or any result under -10000, ends
        /// at -10000.
        /// </summary>
        public void SetLegacySoundLV(int index, double volume)
        {
            if (volume >= 100)
            {
                sound[index] = 0;
            }
            else if (volume <= 0)
            {
                sound[index] = -10000;
            }
            else
            {
                sound[index] = Math.Max(-10000, (int)(2000 * Math.Log10(volume / 100)));
            }
        }

        public static void Load()
        {
            c = new ApiProxy();
            f = new FunctionCompanion(c);
            program = new AtsProgram(c, f);
            // The companion gets the program only after construction, because the program's
            // constructor already takes the companion.
            f.Program = program;
            program.Load();
        }

        public static void Dispose()
        {
            program.Unload();
        }

        public static void Initialize(int index)
        {
            program.Initialize(index);
        }

        public static void Elapse(double location, float speed, int time, int[] panel, int[] sound)
        {
            // BVE plays a sound again in every frame that finds 1 in it: what was played goes on.
            for (var i = 0; i < sound.Length; i++)
            {
                if (sound[i] == 1)
                {
                    sound[i] = 2;
                }
            }
            // The companion's Elapse runs before the program's.
            c.EData_Vehicle_Location = location;
            c.EData_Vehicle_Speed = speed;
            c.EData_TotalTime = time;
            c.panel = panel;
            c.sound = sound;
            f.Elapse();
            program.Elapse();
        }

        public static void KeyDown(int key)
        {
            program.KeyDown(key);
        }

        public static void KeyUp(int key)
        {
            program.KeyUp(key);
        }

        public static void HornBlow(int type)
        {
            program.HornBlow(type);
        }

        public static void SetSignal(int signal)
        {
            program.SetSignal(signal);
        }

        public static void DoorOpen()
        {
            // The flag is set before DoorChange so that the program sees the new state.
            c.LegacyDoorState = true;
            program.DoorChange();
        }

        public static void DoorClose()
        {
            c.LegacyDoorState = false;
            program.DoorChange();
        }

        public static void SetBeaconData(int type, int signal, float distance, int optional)
        {
            // The arguments are passed in a different order, with optional before signal.
            program.SetBeacon(type, optional, signal, distance);
        }
    }
}
