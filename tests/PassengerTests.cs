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
        // Indices and beacon types as passenger.ini sets them.
        private const int DoorL = 30;
        private const int ExitPs1X = 44, ExitPsX1 = 45;
        private const int RidingPs1X = 47, RidingPsX1 = 48;
        private const int Enable = 83;

        private readonly int[] panel = new int[256];
        private readonly int[] sound = Enumerable.Repeat(-10000, 256).ToArray();
        private int time;

        public PassengerTests()
        {
            ApiProxy.Load();
            ApiProxy.Initialize(0);
        }

        private void Run(int ms)
        {
            for (var end = time + ms; time < end; time += 100)
            {
                ApiProxy.Elapse(1200, 0, time, panel, sound);
            }
        }

        [Fact]
        public void StopWithoutNumberBeaconShowsThreeRidersAndThreeAlighters()
        {
            ApiProxy.SetBeaconData(Enable, 0, 0, 102);
            Run(200);
            ApiProxy.DoorOpen();
            panel[DoorL] = 1;
            Run(700);

            Assert.Equal(new[] { 0, 3, 0, 3 }, new[] { panel[RidingPs1X], panel[RidingPsX1], panel[ExitPs1X], panel[ExitPsX1] });
        }
    }
}
