/*
 * Runs the plug-in through ApiProxy's static entry points in frames 100 apart, snapshotting the
 * panel and sound arrays after each Elapse. Each test can then check how boarding, alighting,
 * buzzers, case sounds and the farebox change over a stop. Stop sends beacons, lets two frames
 * pass and opens the doors, while Leave closes them and moves on. The time and location fields
 * carry over between these calls, so one test can repeat stops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BlocklyAts;
using Xunit;

namespace Passenger.Tests
{
    /// <summary>
    /// Drives the plug-in as BVE does, through ApiProxy's static methods, with the shipped passenger.ini.
    /// </summary>
    public class PassengerTests
    {
        // Indices, times and beacon types as passenger.ini sets them.
        private const int DoorL = 30;
        /// <summary>
        /// Panel and sound constants share numbers but index different arrays: ExitMode and
        /// FareboxLoopEnd are both 42, one in panel and the other in sound.
        /// </summary>
        private const int ExitMode = 42, RidingMode = 43, ExitPs1X = 44, ExitPsX1 = 45, ExitPsCase = 46;
        private const int RidingPs1X = 47, RidingPsX1 = 48, RidingLamp = 49;
        private const int FareboxLoop = 41, FareboxLoopEnd = 42, FareboxEDtime = 1000;
        private static readonly int[] ExitBuzzers = { 43, 44, 45 };
        private static readonly int[] RidingBuzzers = { 46, 47, 48 };
        private static readonly int[] RidingBuzzerTimes = { 500, 600, 700 };
        private static readonly int[] CaseSounds = { 50, 51, 52, 53, 54, 55, 56, 57 };
        private const int Number = 80, ProbabilityA = 81, ProbabilityB = 82, Enable = 83;

        private class Frame
        {
            public int Time;
            public int[] Panel;
            public int[] Sound;

            /// <summary>
            /// Two panel digits make the count, so 1 in RidingPs1X and 2 in RidingPsX1 read as 12.
            /// </summary>
            public int Riders
            {
                get { return Panel[RidingPs1X] * 10 + Panel[RidingPsX1]; }
            }

            public int Alighters
            {
                get { return Panel[ExitPs1X] * 10 + Panel[ExitPsX1]; }
            }
        }

        private readonly int[] panel = new int[256];
        /// <summary>
        /// Every sound starts at -10000, the idle value that AssertWoundDown and the no-enable test
        /// expect. Plays counts a value of 1 as a play.
        /// </summary>
        private readonly int[] sound = Enumerable.Repeat(-10000, 256).ToArray();
        private int time;
        private double location = 1200;

        /// <summary>
        /// xUnit builds a new instance for each test, so Load and Initialize run before every Fact.
        /// </summary>
        public PassengerTests()
        {
            ApiProxy.Load();
            ApiProxy.Initialize(0);
        }

        private List<Frame> Run(int ms)
        {
            var frames = new List<Frame>();
            for (var end = time + ms; time < end; time += 100)
            {
                ApiProxy.Elapse(location, 0, time, panel, sound);
                frames.Add(new Frame { Time = time, Panel = (int[])panel.Clone(), Sound = (int[])sound.Clone() });
            }
            return frames;
        }

        private List<Frame> Stop(int ms, params int[] beacons)
        {
            // Beacons come as type and data pairs and are sent before the two settling frames, so
            // the plug-in has them before the doors open. Only the frames after opening are
            // returned.
            for (var i = 0; i < beacons.Length; i += 2)
            {
                ApiProxy.SetBeaconData(beacons[i], 0, 0, beacons[i + 1]);
            }
            Run(200);
            ApiProxy.DoorOpen();
            panel[DoorL] = 1;
            return Run(ms);
        }

        private void Leave()
        {
            // The door value is cleared 500 before DoorClose, as in the closing test. Location
            // then moves 1000, so the next Stop happens at a fresh place.
            panel[DoorL] = 0;
            Run(500);
            ApiProxy.DoorClose();
            Run(2000);
            location += 1000;
        }

        /// <summary>
        /// Collapses runs of equal values, so 3,3,2,2,1 becomes 3,2,1 and a count held over several
        /// frames appears once.
        /// </summary>
        private static List<int> Changes(IEnumerable<int> values)
        {
            var changes = new List<int>();
            foreach (var value in values)
            {
                if (changes.Count == 0 || changes[changes.Count - 1] != value)
                {
                    changes.Add(value);
                }
            }
            return changes;
        }

        private static int Plays(IEnumerable<Frame> frames, params int[] sounds)
        {
            // Counts every frame on which any listed sound is 1, so a sound held at 1 for two
            // frames counts twice.
            return frames.Sum(f => sounds.Count(s => f.Sound[s] == 1));
        }

        private void AssertWoundDown()
        {
            Assert.All(new[] { ExitMode, RidingMode, ExitPs1X, ExitPsX1, RidingPs1X, RidingPsX1 }, i => Assert.Equal(0, panel[i]));
            Assert.All(CaseSounds.Concat(new[] { FareboxLoop }), i => Assert.Equal(-10000, sound[i]));
        }

        [Fact]
        public void StopWithoutNumberBeaconShowsThreeRidersAndThreeAlighters()
        {
            var frames = Stop(700, Enable, 102);

            Assert.Equal(3, frames.Last().Riders);
            Assert.Equal(3, frames.Last().Alighters);
        }

        [Fact]
        public void RidersBoardOneByOneWithBuzzerAndLamp()
        {
            var frames = Stop(20000, Enable, 102, Number, 11200);

            Assert.Equal(12, frames.First(f => f.Riders != 0).Riders);
            // Boarding starts at the first frame after RidingMode leaves 1. From there the count
            // must step down 12, 11, ... 0 without skipping a value.
            var boarding = frames.SkipWhile(f => f.Panel[RidingMode] != 1).SkipWhile(f => f.Panel[RidingMode] == 1);
            Assert.Equal(Enumerable.Range(0, 13).Reverse(), Changes(boarding.Select(f => f.Riders)));
            Assert.Equal(12, Plays(frames, RidingBuzzers));
            for (var n = 0; n < frames.Count; n++)
            {
                var buzzer = Array.FindIndex(RidingBuzzers, s => frames[n].Sound[s] == 1);
                if (buzzer >= 0)
                {
                    // For a buzzer with time 500, this takes frames up to 600 after it: five
                    // frames with the lamp at 1, then one at 0.
                    var lamp = frames.Skip(n).TakeWhile(f => f.Time < frames[n].Time + RidingBuzzerTimes[buzzer] + 100);
                    Assert.Equal(Enumerable.Repeat(1, RidingBuzzerTimes[buzzer] / 100).Concat(new[] { 0 }), lamp.Select(f => f.Panel[RidingLamp]));
                }
            }
            Assert.Equal(3, frames.Last().Panel[RidingMode]);
        }

        [Fact]
        public void RideFluctuationVariesRidersUpToThreeFromTheBeacon()
        {
            // Each end of 5..11 comes with a chance of 1 in 16 a stop: 400 stops all miss it with a chance under 1e-11.
            var riders = new List<int>();
            for (var n = 0; n < 400; n++)
            {
                // The peak rider count of each stop is kept, and Leave moves the train so that
                // every stop starts afresh.
                riders.Add(Stop(1000, Enable, 101, Number, 10800).Max(f => f.Riders));
                Leave();
            }

            Assert.Equal(5, riders.Min());
            Assert.Equal(11, riders.Max());
        }

        [Fact]
        public void AlightersTakeTheOnlyCaseWithProbability()
        {
            var frames = Stop(22000, Enable, 102, ProbabilityA, 100000000, ProbabilityB, 100990000);

            Assert.Contains(frames, f => f.Panel[ExitPsCase] == 6);
            Assert.All(frames, f => Assert.Contains(f.Panel[ExitPsCase], new[] { 0, 6 }));
            // CaseSounds[5] is the sound for case 6. It must be the only case sound, with three
            // plays matching the three alighters and the three exit buzzers.
            Assert.Equal(3, Plays(frames, CaseSounds[5]));
            Assert.Equal(3, Plays(frames, CaseSounds));
            Assert.Equal(3, Plays(frames, ExitBuzzers));
            var alighting = frames.SkipWhile(f => f.Panel[ExitMode] != 1).SkipWhile(f => f.Panel[ExitMode] == 1);
            Assert.Equal(new[] { 3, 2, 1, 0 }, Changes(alighting.Select(f => f.Alighters)));
            Assert.Equal(3, frames.Last().Panel[ExitMode]);
        }

        [Fact]
        public void AlightersTakeACaseWhenTheProbabilitiesDoNotMakeAHundred()
        {
            for (var n = 0; n < 20; n++)
            {
                var frames = Stop(3500, Enable, 102, Number, 10030, ProbabilityA, 114141414, ProbabilityB, 114141400);
                Assert.InRange(frames.Last().Panel[ExitPsCase], 1, 7);
                Leave();
            }
        }

        [Fact]
        public void AlightersWithNoCaseShowModeFiveAndPlayNoCaseSound()
        {
            var frames = Stop(20000, Enable, 102, ProbabilityA, 100000000, ProbabilityB, 100000000);

            Assert.Contains(frames, f => f.Panel[ExitMode] == 5);
            Assert.Equal(0, Plays(frames, CaseSounds));
            Assert.Equal(3, frames.Last().Panel[ExitMode]);
        }

        [Fact]
        public void NoRidersEndsRidingModeAtFour()
        {
            var frames = Stop(5000, Enable, 102, Number, 10000);

            Assert.Equal(0, Plays(frames, RidingBuzzers));
            Assert.Equal(4, frames.Last().Panel[RidingMode]);
        }

        [Fact]
        public void ClosingTheDoorsStopsTheFareboxAndWindsDown()
        {
            var open = Stop(6000, Enable, 102);
            Assert.Equal(0, open.Last().Sound[FareboxLoop]);
            Assert.Contains(CaseSounds, s => sound[s] != -10000);

            panel[DoorL] = 0;
            // The door value is cleared first and DoorClose follows 500 later. The 2100 after that
            // makes 26 closing frames.
            var closing = Run(500);
            ApiProxy.DoorClose();
            closing.AddRange(Run(2100));

            var loopEnd = closing.FindIndex(f => f.Sound[FareboxLoopEnd] == 1);
            // The loop end fires FareboxEDtime after the door value was cleared, not after
            // DoorClose: frame 0 plus 1000 is frame 10.
            Assert.Equal(closing[0].Time + FareboxEDtime, closing[loopEnd].Time);
            // The loop sound stays at 0 up to the frame before and stops on the same frame the end
            // sound plays.
            Assert.Equal(0, closing[loopEnd - 1].Sound[FareboxLoop]);
            Assert.Equal(-10000, closing[loopEnd].Sound[FareboxLoop]);
            // Frame 19, 1900 after the door value was cleared, still has a case sound running. The
            // wind-down is checked only after the last frame.
            Assert.Contains(CaseSounds, s => closing[19].Sound[s] != -10000);
            AssertWoundDown();
        }

        [Fact]
        public void StationJumpResetsTheStop()
        {
            Stop(6000, Enable, 102);
            Assert.NotEqual(0, panel[RidingPsX1] + panel[ExitPsX1]);

            // Moving 300 without Leave acts as a station jump, and a single frame must clear the
            // counts, modes and case sounds.
            location += 300;
            Run(100);

            AssertWoundDown();
        }

        [Fact]
        public void WithoutEnableBeaconOpeningTheDoorsChangesNothing()
        {
            var frames = Stop(10000);

            // In every frame, the only nonzero panel value is the door value that the test sets
            // itself.
            Assert.All(frames, f => Assert.Equal(new[] { DoorL }, Enumerable.Range(0, 256).Where(i => f.Panel[i] != 0)));
            Assert.All(frames, f => Assert.All(f.Sound, s => Assert.Equal(-10000, s)));
        }
    }
}
