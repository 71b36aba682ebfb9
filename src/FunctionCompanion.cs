/*
 * Parses an INI-style settings file into case-insensitive sections and returns typed values from
 * it. It also runs named timers against the simulation clock that ApiProxy exposes as
 * EData_TotalTime. Each call to Elapse fires every due timer by invoking a public method on
 * Program named after the timer. Program must therefore be assigned before any timer fires or a
 * handler is requested.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BlocklyAts
{
    /// <summary>
    /// The program's helpers: the settings file, named timers on the simulation clock and message boxes.
    /// </summary>
    public class FunctionCompanion
    {
        /// <summary>
        /// Due is the absolute EData_TotalTime at which the timer fires, and Interval uses the same
        /// units.
        /// </summary>
        private class Timer
        {
            public int Interval;
            public bool Cycle;
            public int Due;
        }

        private readonly ApiProxy _c;
        private readonly Dictionary<string, Dictionary<string, string>> config = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, Timer> timers = new Dictionary<string, Timer>();

        internal AtsProgram Program;

        public FunctionCompanion(ApiProxy c)
        {
            _c = c;
        }

        public void LoadConfig(string file)
        {
            var folder = Path.GetDirectoryName(typeof(FunctionCompanion).Assembly.Location);
            Dictionary<string, string> section = null;
            // The path is resolved beside the assembly, not the working directory. Lines before
            // the first section header and lines without "=" are skipped.
            foreach (var raw in File.ReadAllLines(Path.Combine(folder, file)))
            {
                var line = raw.Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    var name = line.Substring(1, line.Length - 2).Trim();
                    // A repeated section header merges into the existing section, and a repeated
                    // key keeps its last value.
                    if (!config.TryGetValue(name, out section))
                    {
                        section = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        config[name] = section;
                    }
                }
                else if (section != null && line.Contains("="))
                {
                    // The line is split at the first "=", so "a=b=c" stores key "a" with value
                    // "b=c".
                    var at = line.IndexOf('=');
                    section[line.Substring(0, at).Trim()] = line.Substring(at + 1).Trim();
                }
            }
        }

        public object GetConfig(object section, object key, object defaultValue = null)
        {
            Dictionary<string, string> keys;
            string value;
            if (!config.TryGetValue(Convert.ToString(section), out keys) || !keys.TryGetValue(Convert.ToString(key), out value))
            {
                return defaultValue;
            }
            double number;
            bool flag;
            // Numbers win over booleans: "1" comes back as the double 1.0, "True" as a bool, and
            // anything else as the trimmed string. A missing section or key returns defaultValue
            // unchanged.
            if (double.TryParse(value, NumberStyles.Float, CultureInfo.InvariantCulture, out number))
            {
                return number;
            }
            if (bool.TryParse(value, out flag))
            {
                return flag;
            }
            return value;
        }

        public void SetTimer(string name, int interval, bool cycle)
        {
            // Setting an existing name replaces its timer and restarts the count from now.
            timers[name] = new Timer { Interval = interval, Cycle = cycle, Due = _c.EData_TotalTime + interval };
        }

        public void ResetTimer(string name, bool callHandler)
        {
            Timer timer;
            if (timers.TryGetValue(name, out timer))
            {
                timer.Due = _c.EData_TotalTime + timer.Interval;
            }
            // The handler still runs when callHandler is set, even if no timer has that name.
            if (callHandler)
            {
                Run(name);
            }
        }

        public void CancelTimer(string name, bool callHandler)
        {
            timers.Remove(name);
            if (callHandler)
            {
                Run(name);
            }
        }

        public void MsgBox(object text)
        {
            MessageBox.Show(Convert.ToString(text));
        }

        internal void Elapse()
        {
            // The keys are copied first so handlers may set or cancel timers during the loop. A
            // timer removed by an earlier handler is then skipped by TryGetValue.
            foreach (var name in timers.Keys.ToList())
            {
                Timer timer;
                if (!timers.TryGetValue(name, out timer) || timer.Due > _c.EData_TotalTime)
                {
                    continue;
                }
                if (timer.Cycle)
                {
                    timer.Due += timer.Interval;
                    // If one step still leaves the timer behind the clock, it is rescheduled from
                    // now, so it fires at most once per call. For example, interval 100, due 1000
                    // and clock 1350 give 1100 and then 1450.
                    if (timer.Due <= _c.EData_TotalTime)
                    {
                        timer.Due = _c.EData_TotalTime + timer.Interval;
                    }
                }
                else
                {
                    // A one-shot timer is removed before its handler runs, so the handler can set
                    // it again.
                    timers.Remove(name);
                }
                Run(name);
            }
        }

        private void Run(string name)
        {
            // Program's runtime type must have a public, parameterless instance method named
            // "_etimertick_" plus the timer name.
            Program.GetType().GetMethod("_etimertick_" + name).Invoke(Program, null);
        }
    }
}
