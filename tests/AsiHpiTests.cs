using System;
using System.Linq;
using System.Runtime.CompilerServices;
using Xunit;

namespace AsiHpi.Tests
{
    /// <summary>
    /// Runs the library against the driver stand-in with the layout in stub.runsettings: adapter 0
    /// (ASI5111) with outputs TFFT and inputs TF, adapter 3 (ASI6585) with no GPIO block and
    /// adapter 7 (ASI8921) with no "Outputs" parameter and inputs FT. The tests of one class run
    /// one at a time; an output that a test sets stays set for the rest of the run.
    /// </summary>
    public class AsiHpiTests
    {
        private static Gpio OpenGpio(ushort adapterIndex)
        {
            return new HpiSubsystem().OpenAdapter(adapterIndex).OpenMixer().GetGpio();
        }

        [Fact]
        public void VersionStringUnpacksTheDriverVersion()
        {
            HpiSubsystem subsys = new HpiSubsystem();
            Assert.Equal(0x040A05u, subsys.Version);
            Assert.Equal("4.10.5", subsys.VersionString);
        }

        [Fact]
        public void AdaptersAreListedWithIndexAndTypeName()
        {
            HpiSubsystem subsys = new HpiSubsystem();
            Assert.Equal(3, subsys.NumAdapters);
            Assert.Equal(Tuple.Create(0u, "ASI5111"), subsys.GetAdapterIndexAndType(0));
            Assert.Equal(Tuple.Create(3u, "ASI6585"), subsys.GetAdapterIndexAndType(1));
            Assert.Equal(Tuple.Create(7u, "ASI8921"), subsys.GetAdapterIndexAndType(2));
            HpiException e = Assert.Throws<HpiException>(() => subsys.GetAdapterIndexAndType(3));
            Assert.Equal("HPI Error 103", e.Message);
        }

        [Fact]
        public void GetInfoGivesTheValuesInTheNativeOrderAndAMissingAdapterThrows()
        {
            HpiSubsystem subsys = new HpiSubsystem();
            // out streams, in streams, version, serial, type
            Assert.Equal(Tuple.Create((ushort)4, (ushort)2, (ushort)0x0102, 1001u, (ushort)0x5111),
                subsys.OpenAdapter(0).GetInfo());
            HpiException e = Assert.Throws<HpiException>(() => subsys.OpenAdapter(1));
            Assert.Equal("HPI Error 202", e.Message);
        }

        [Fact]
        public void GetGpioListsTheBlocksOutputsAndInputs()
        {
            Gpio gpio = OpenGpio(0);
            Assert.Equal(4, gpio.Outputs.Count);
            Assert.Equal(2, gpio.Inputs.Count);
        }

        [Fact]
        public void GetGpioThrowsWithoutABlockAndLeavesOutputsEmptyWithoutThatParameter()
        {
            HpiException e = Assert.Throws<HpiException>(() => OpenGpio(3));
            Assert.Equal("HPI Error 401", e.Message);

            Gpio gpio = OpenGpio(7);
            Assert.Empty(gpio.Outputs);
            Assert.Equal(new[] { false, true }, gpio.Inputs.Select(i => i.Value));
        }

        [Fact]
        public void OutputValueIsReadBackAfterASet()
        {
            Gpio gpio = OpenGpio(0);
            gpio.Outputs[1].Value = true;
            Assert.True(gpio.Outputs[1].Value);
            gpio.Outputs[1].Value = false;
            Assert.False(gpio.Outputs[1].Value);
        }

        [Fact]
        public void SetOutputValueReturnsTheEarlierValueAndKeepsTheOtherOutputs()
        {
            Gpio gpio = OpenGpio(0);
            gpio.Outputs[2].Value = false;
            bool[] expected = gpio.Outputs.Select(o => o.Value).ToArray();
            expected[2] = true;

            Assert.False(gpio.SetOutputValue((UIntPtr)2, true));
            Assert.True(gpio.SetOutputValue((UIntPtr)2, true));
            Assert.Equal(expected, gpio.Outputs.Select(o => o.Value));
        }

        [Fact]
        public void InputValueReadsTheInputLevels()
        {
            Gpio gpio = OpenGpio(0);
            Assert.True(gpio.Inputs[0].Value);
            Assert.False(gpio.Inputs[1].Value);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void OpenAndDropGpio()
        {
            Assert.Equal(4, OpenGpio(0).Outputs.Count);
        }

        /// <summary>
        /// A finalizer that throws, such as on a close that the driver lacks, ends the test run.
        /// </summary>
        [Fact]
        public void FinalizersCloseTheMixerAndAdapterAndFreeTheSubsystem()
        {
            OpenAndDropGpio();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            GC.WaitForPendingFinalizers();
            Assert.Equal(3, new HpiSubsystem().NumAdapters);
        }
    }
}
