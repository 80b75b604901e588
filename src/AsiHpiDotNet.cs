/*
 * Wraps the native calls of RawHpi in a chain of objects: HpiSubsystem creates a subsystem handle
 * and lists adapters, Adapter opens one adapter by index, Mixer opens that adapter's mixer, and
 * Gpio finds the mixer's GPIO block and exposes each bit as a GpioOutput or GpioInput. The objects
 * must be built in that order, because each constructor uses its parent's index or handle. Nonzero
 * codes from the open, query and value calls are thrown as HpiException, while close codes in
 * finalizers are ignored. Native resources are released only by finalizers, so they are freed when
 * the garbage collector runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace AsiHpi
{
    public class HpiException : Exception
    {
        public HpiException()
        {
        }
        /// <summary>
        /// The code is formatted in decimal, so code 5 gives the message "HPI Error 5".
        /// </summary>
        public HpiException(ushort hpiError) : base(String.Format("HPI Error {0}", hpiError)) { }
        public HpiException(string message) : base(message) { }
        public HpiException(string message, Exception e) : base(message, e) { }
    }


    /// <summary>
    /// Holds only the parent Gpio and a bit index, so every read or write of Value goes to the
    /// hardware and nothing is cached.
    /// </summary>
    public class GpioOutput {
        private Gpio gpio;
        private UIntPtr nOutput;
        public GpioOutput(Gpio _gpio, UIntPtr _num)
        {
            gpio = _gpio;
            nOutput = _num;
        }
        public bool Value {
            get
            {
                return gpio.GetOutputValue(nOutput);
            }
            // The previous state that SetOutputValue returns is discarded here.
            set
            {
                gpio.SetOutputValue(nOutput, value);
            }
        }
    }

    /// <summary>
    /// Read-only counterpart of GpioOutput, reading through Gpio.GetInputValue on each access.
    /// </summary>
    public class GpioInput {
        private Gpio gpio;
        private UIntPtr nInput;
        public GpioInput(Gpio _gpio, UIntPtr _num)
        {
            gpio = _gpio;
            nInput = _num;
        }
        public bool Value
        {
            get
            {
                return gpio.GetInputValue(nInput);
            }
        }

    }
 
    /// <summary>
    /// Maps the adapter's GPIO block into two boolean arrays, Outputs and Inputs, each read or
    /// written as a whole array by the native value calls.
    /// </summary>
    public class Gpio {
        private Mixer mixer;
        private uint hBlock;
        private uint hOutputs;
        /// <summary>
        /// Item count reported by HPI_Object_GetInfo; it stays zero when the block has no Outputs
        /// parameter.
        /// </summary>
        private UIntPtr numOutputs;
        private uint hInputs;
        private UIntPtr numInputs;

        /// <summary>
        /// Filled once by the constructor with one wrapper per bit, so a wrapper's position in the
        /// list equals its bit index.
        /// </summary>
        public List<GpioOutput> Outputs;
        public List<GpioInput> Inputs;

        public Gpio(Mixer _mixer) {
            mixer = _mixer;

            Outputs = new List<GpioOutput>();
            Inputs = new List<GpioInput>();

            // The names are passed as NUL-terminated ASCII bytes for the native call. A mixer
            // without a GPIO block makes this throw, so no Gpio object is created.
            ushort mixerErr = RawHpi.HPI_Object_BlockHandle(mixer.Handle, (ushort)RawHpi.HPI_SOURCENODES.HPI_SOURCENODE_ADAPTER, 0, 0, 0, Encoding.ASCII.GetBytes("GPIO\0"), out hBlock);
            if (mixerErr != 0)
            {
                throw new HpiException(mixerErr);
            }

            // A missing Outputs parameter is not an error: the handle and count are set to zero
            // and Outputs stays empty.
            mixerErr = RawHpi.HPI_Object_ParameterHandle(mixer.Handle, hBlock, Encoding.ASCII.GetBytes("Outputs\0"), out hOutputs);
            if (mixerErr == 0) {
                UIntPtr nSize = UIntPtr.Zero;
                numOutputs = UIntPtr.Zero;
                // Passing IntPtr.Zero as the data pointer asks only for sizes. Each value is
                // stored as one byte per item, so the byte size must equal the item count, for
                // example size 4 and count 4 for four outputs.
                mixerErr = RawHpi.HPI_Object_GetInfo(hOutputs, (uint)RawHpi.e_entity_type.entity_type_boolean, (uint)RawHpi.e_entity_role.entity_role_value, IntPtr.Zero, ref nSize, ref numOutputs);
                if (mixerErr != 0)
                {
                    throw new HpiException(mixerErr);
                }
                if (nSize != numOutputs)
                {
                    throw new HpiException(String.Format("HPI unexpected size {0} (expected {1})", nSize, numOutputs));
                }

                for (int i = 0; i < (uint)numOutputs; i++) {
                    Outputs.Add(new GpioOutput(this, (UIntPtr)i));
                }
            } else {
                hOutputs = 0;
                numOutputs = (UIntPtr)0;
            }
            // Same steps as for Outputs, applied to the Inputs parameter.
            mixerErr = RawHpi.HPI_Object_ParameterHandle(mixer.Handle, hBlock, Encoding.ASCII.GetBytes("Inputs\0"), out hInputs);
            if (mixerErr == 0)
            {
                UIntPtr nSize = UIntPtr.Zero;
                numInputs = UIntPtr.Zero;
                mixerErr = RawHpi.HPI_Object_GetInfo(hInputs, (uint)RawHpi.e_entity_type.entity_type_boolean, (uint)RawHpi.e_entity_role.entity_role_value, IntPtr.Zero, ref nSize, ref numInputs);
                if (mixerErr != 0)
                {
                    throw new HpiException(mixerErr);
                }
                if (nSize != numInputs)
                {
                    throw new HpiException(String.Format("HPI unexpected size {0} (expected {1})", nSize, numInputs));
                }

                for (int i = 0; i < (uint)numInputs; i++)
                {
                    Inputs.Add(new GpioInput(this, (UIntPtr)i));
                }

            }
            else
            {
                hInputs = 0;
                numInputs = (UIntPtr)0;
            }
        }
        ~Gpio() {
        }

        public UIntPtr NumOutputs {
            get {
                return numOutputs;
            }
        }
        public UIntPtr NumInputs {
            get {
                return numInputs;
            }
        }
        /// <summary>
        /// Fetches the whole output array on each call and picks one byte. 'T' means set and any
        /// other byte reads as false. nOutput must be below NumOutputs, or the array index throws
        /// IndexOutOfRangeException.
        /// </summary>
        public bool GetOutputValue(UIntPtr nOutput)
        {
            byte[] data = new byte[(uint)numOutputs];
            ushort mixerErr = RawHpi.HPI_Object_GetValue(hOutputs, (uint)RawHpi.e_entity_type.entity_type_boolean, numOutputs, data, numOutputs);
            if (mixerErr != 0)
            {
                throw new HpiException(mixerErr);
            }
            if (data[(uint)nOutput] == (byte)'T')
            {
                return true;
            } else
            {
                return false;
            }
        }
        /// <summary>
        /// Read-modify-write: the whole array is read, one byte is changed, and the whole array is
        /// written back, so the other bits keep the values just read. Example: data "TFF" with
        /// output 1 set to true becomes "TTF", and the method returns false, the bit's previous
        /// state.
        /// </summary>
        public bool SetOutputValue(UIntPtr nOutput, bool Value) 
        {
            byte[] data = new byte[(uint)numOutputs];
            bool wasOn = false;
            ushort mixerErr = RawHpi.HPI_Object_GetValue(hOutputs, (uint)RawHpi.e_entity_type.entity_type_boolean, numOutputs, data, numOutputs);
            if (mixerErr != 0)
            {
                throw new HpiException(mixerErr);
            }
            if (data[(uint)nOutput] == (byte)'T')
            {
                wasOn = true;
            }
            if (Value)
            {
                data[(uint)nOutput] = (byte)'T';
            } else
            {
                data[(uint)nOutput] = (byte)'F';
            }
            mixerErr = RawHpi.HPI_Object_SetValue(hOutputs, (uint)RawHpi.e_entity_type.entity_type_boolean, numOutputs, data, numOutputs);
            if (mixerErr != 0)
            {
                throw new HpiException(mixerErr);
            }
            return wasOn;
        }

        /// <summary>
        /// Reads the input array the same way GetOutputValue reads outputs, with the same bound on
        /// nInput.
        /// </summary>
        public bool GetInputValue(UIntPtr nInput)
        {
            byte[] data = new byte[(uint)numInputs];
            ushort mixerErr = RawHpi.HPI_Object_GetValue(hInputs, (uint)RawHpi.e_entity_type.entity_type_boolean, numInputs, data, numInputs);
            if (mixerErr != 0)
            {
                throw new HpiException(mixerErr);
            }
            if (data[(uint)nInput] == (byte)'T')
            {
                return true;
            }
            else
            {
                return false;
            }
        }

    }

    public class Mixer {
        private Adapter adapter;
        private uint hMixer;
        /// <summary>
        /// Starts as not-open so the finalizer skips the close if construction fails. A finalizer
        /// still runs on an object whose constructor threw.
        /// </summary>
        private ushort openError = (ushort)RawHpi.HPI_ERROR_CODES.HPI_ERROR_OBJ_NOT_OPEN;

        public Mixer(Adapter _adapter) {
            adapter = _adapter;
            // Passes IntPtr.Zero in place of a subsystem handle and opens the mixer by the
            // adapter's index.
            openError = RawHpi.HPI_MixerOpen(IntPtr.Zero, adapter.Index, out hMixer);
            if (openError != 0) {
                throw new HpiException(openError);
            }
        }
        /// <summary>
        /// The close runs on the finalizer thread, where an escaping exception would end the
        /// process, so the code of a failed close is dropped.
        /// </summary>
        ~Mixer() {
            if (openError == 0) {
                RawHpi.HPI_MixerClose(IntPtr.Zero, hMixer);
            }
        }
        /// <summary>
        /// Handle that Gpio uses for its block and parameter lookups.
        /// </summary>
        public UInt32 Handle {
            get {
                return hMixer;
            }
        }

        /// <summary>
        /// Each call builds a new Gpio and repeats all native lookups.
        /// </summary>
        public Gpio GetGpio() {
            return new Gpio(this);
        }
    }

    public class Adapter {
        private HpiSubsystem subsys;
        private ushort adapterIndex;
        private ushort openError = (ushort)RawHpi.HPI_ERROR_CODES.HPI_ERROR_OBJ_NOT_OPEN;

        public Adapter(HpiSubsystem ss, ushort i) {
            subsys = ss;
            adapterIndex = i;
            // The adapter is opened by index alone, and a failure throws before the object can be
            // used.
            openError = RawHpi.HPI_AdapterOpen(IntPtr.Zero, adapterIndex);
            if (openError != 0) {
                throw new HpiException(openError);
            }
        }
        /// <summary>
        /// Same pattern as Mixer: close only after a successful open, and drop the code of a
        /// failed close on the finalizer thread.
        /// </summary>
        ~Adapter() {
            if (openError == 0) {
                RawHpi.HPI_AdapterClose(IntPtr.Zero, adapterIndex);
            }
        }
        public ushort Index {
            get {
                return adapterIndex;
            }
        }


        /// <summary>
        /// Tuple order: output stream count, input stream count, version, serial number, adapter
        /// type.
        /// </summary>
        public Tuple<ushort, ushort, ushort, uint, ushort> GetInfo() {
            if (openError != 0)
            {
                throw new HpiException(openError);
            }
            ushort pwNumOutStreams, pwNumInStreams, pwVersion;
            uint pdwSerialNumber;
            ushort pwAdapterType;
            ushort rc = RawHpi.HPI_AdapterGetInfo(IntPtr.Zero, adapterIndex, out pwNumOutStreams, out pwNumInStreams, out pwVersion, out pdwSerialNumber, out pwAdapterType);
            if (rc != 0)
            {
                throw new HpiException(rc);
            }
            return Tuple.Create(pwNumOutStreams, pwNumInStreams, pwVersion, pdwSerialNumber, pwAdapterType);
        }

        public Mixer OpenMixer() {
            return new Mixer(this);
        }
    }

    public class HpiSubsystem
    {
        private IntPtr subsysHandle;

        public HpiSubsystem()
        {
            // The returned pointer is the handle for every subsystem query below, and the
            // finalizer frees it.
            subsysHandle = RawHpi.HPI_SubSysCreate();
        }
        ~HpiSubsystem()
        {
            RawHpi.HPI_SubSysFree(subsysHandle);
        }
        public int NumAdapters
        {
            get
            {
                int result = 0;
                // Queries the hardware on every read of the property, so the count is never
                // cached.
                ushort rc = RawHpi.HPI_SubSysGetNumAdapters(subsysHandle, out result);
                if (rc != 0)
                {
                    throw new HpiException(rc);
                }
                return result;
            }
        }
        public UInt32 Version
        {
            get
            {
                UInt32 ver = 0;
                ushort rc = RawHpi.HPI_SubSysGetVersionEx(subsysHandle, out ver);
                if (rc != 0)
                {
                    throw new HpiException(rc);
                }
                return ver;
            }
        }
        public String VersionString
        {
            get
            {
                UInt32 ver = Version;
                // The version is packed one field per byte, for example 0x040E05 gives "4.14.5".
                // The top field is not masked, so any bits above bit 23 add to the first number.
                return String.Format("{0}.{1}.{2}", ver >> 16, (ver >> 8) & 255, ver & 255);
            }

        }
        /// <summary>
        /// The type is written as four uppercase hex digits after "ASI", for example aType 0x1A2B
        /// gives "ASI1A2B". The returned index is the value that OpenAdapter expects, once narrowed
        /// to ushort.
        /// </summary>
        public Tuple<UInt32, String> GetAdapterIndexAndType(int iterator)
        {
            UInt32 index;
            UInt16 aType;
            ushort rc = RawHpi.HPI_SubSysGetAdapter(subsysHandle, iterator, out index, out aType);
            if (rc != 0)
            {
                throw new HpiException(rc);
            }
            return Tuple.Create(index, String.Format("ASI{0,4:X4}", aType));
        }
        /// <summary>
        /// Builds an Adapter, whose constructor opens the adapter and throws on failure.
        /// </summary>
        public Adapter OpenAdapter(ushort adapterIndex)
        {
            return new Adapter(this, adapterIndex);
        }
    }
}
