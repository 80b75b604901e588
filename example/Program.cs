/*
 * Reads the driver version and adapter count from a new HpiSubsystem, applies the optional output
 * change, and then opens each listed adapter and its mixer to print info and GPIO levels. The
 * change comes before the listing, so the listing already shows the new value. An HpiException
 * from one adapter's GPIO is printed and the loop goes on, while one from anywhere else ends the
 * run with exit code 1.
 */
using System;
using AsiHpi;

namespace Example
{
    /// <summary>
    /// Lists the driver version and every adapter with its info and GPIO lines. Given
    /// "ADAPTER OUTPUT on|off", it first sets that output and prints the value it had before.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                HpiSubsystem subsys = new HpiSubsystem();
                Console.WriteLine("HPI version {0}", subsys.VersionString);
                int numAdapters = subsys.NumAdapters;
                Console.WriteLine("Adapters: {0}", numAdapters);

                // Only exactly three arguments trigger the change, and any third argument other
                // than "on" turns the output off.
                if (args.Length == 3)
                {
                    Gpio gpio = subsys.OpenAdapter(ushort.Parse(args[0])).OpenMixer().GetGpio();
                    bool before = gpio.SetOutputValue((UIntPtr)uint.Parse(args[1]), args[2] == "on");
                    Console.WriteLine("Adapter {0} output {1} set {2}, was {3}", args[0], args[1], args[2], before ? "on" : "off");
                }

                // The loop position is not the adapter index: GetAdapterIndexAndType(1) can give
                // index 3, which OpenAdapter then needs.
                for (int i = 0; i < numAdapters; i++)
                {
                    Tuple<UInt32, String> indexAndType = subsys.GetAdapterIndexAndType(i);
                    Console.WriteLine("Adapter {0}: {1}", indexAndType.Item1, indexAndType.Item2);
                    Adapter adapter = subsys.OpenAdapter((ushort)indexAndType.Item1);
                    Tuple<ushort, ushort, ushort, uint, ushort> info = adapter.GetInfo();
                    // Version and type print as four hex digits, so type 0x5111 shows as 5111.
                    Console.WriteLine("  out streams {0}, in streams {1}, version {2:X4}, serial {3}, type {4:X4}",
                        info.Item1, info.Item2, info.Item3, info.Item4, info.Item5);
                    Mixer mixer = adapter.OpenMixer();
                    // This is caught per adapter, so an adapter whose GPIO can't be read doesn't
                    // stop the listing of the rest.
                    try
                    {
                        Gpio gpio = mixer.GetGpio();
                        for (int n = 0; n < gpio.Inputs.Count; n++)
                        {
                            Console.WriteLine("  input {0}: {1}", n, gpio.Inputs[n].Value ? "on" : "off");
                        }
                        for (int n = 0; n < gpio.Outputs.Count; n++)
                        {
                            Console.WriteLine("  output {0}: {1}", n, gpio.Outputs[n].Value ? "on" : "off");
                        }
                    }
                    catch (HpiException e)
                    {
                        Console.WriteLine("  GPIO: {0}", e.Message);
                    }
                }
                return 0;
            }
            catch (HpiException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
