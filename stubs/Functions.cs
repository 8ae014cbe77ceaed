// Stand-in for the Crestron SIMPL+ runtime: the SIMPL+ functions that the module calls.
using System;
using System.Threading;
using Crestron.Logos.SplusObjects;

namespace Crestron.Logos.SplusLibrary
{
    public static class Functions
    {
        public static bool TestForTrue(int value) => value != 0;

        public static int BoolToInt(bool value) => value ? 1 : 0;

        public static int Length(CrestronString text) => text.ToString().Length;

        // Sets the output high now and low again ticks × 10 ms later.
        public static void Pulse(int ticks, DigitalOutput output)
        {
            output.Value = 1;
            After(ticks, () => output.Value = 0);
        }

        // Runs the action ticks × 10 ms from now on a thread of its own, which keeps the program alive until then.
        internal static void After(int ticks, Action action)
        {
            new Thread(() =>
            {
                Thread.Sleep(ticks * 10);
                action();
            }).Start();
        }
    }
}
