/*
 * Declares P/Invoke entry points into the native asihpi64.dll audio library, together with the
 * constants, sequential-layout classes and enums those calls exchange, all nested in one internal
 * class. Every import returns a ushort status code except HPI_SubSysCreate, HPI_SubSysFree and
 * HPI_GetErrorText; HPI_GetErrorText turns a code into text, and HPI_ERROR_CODES names the values.
 * Calls with a phSubSys parameter take the IntPtr that HPI_SubSysCreate returns, and
 * HPI_SubSysFree takes it back. In between, a caller opens adapters, streams, a mixer or other
 * objects to obtain UInt32 handles, then passes those handles to the per-control calls. Most gains
 * and levels travel as Int16 in hundredths of a dB, matching HPI_UNITS_PER_dB.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Text;

namespace AsiHpi
{

    /// <summary>
    /// Holds only static extern declarations, constants and nested types, with no instance state,
    /// so any call order comes from the native library and not from this class. Nested types are
    /// public, but the internal outer class keeps them within the assembly. Each import is bound on
    /// its first call, so a missing DLL raises DllNotFoundException and a missing export raises
    /// EntryPointNotFoundException at that call. The SuppressUnmanagedCodeSecurity attribute
    /// repeated on every import skips the per-call code-access-security stack walk on .NET
    /// Framework and has no effect on runtimes without code access security.
    /// </summary>
    internal sealed class RawHpi
    {
        /// <summary>
        /// Every DllImport below names this constant, so one edit retargets all of them. No
        /// directory is given, so the platform's normal native library search decides which file is
        /// loaded. No CallingConvention is set on any import, so the platform default convention
        /// applies throughout.
        /// </summary>
        private const string AsiHpiDllName = "asihpi64.dll";

        /// <summary>
        /// A plain upper bound on adapters. Nothing in this class checks indexes against it, so any
        /// loop or array sized by it does that checking itself.
        /// </summary>
        public const int HPI_MAX_ADAPTERS = 20;
        /// <summary>
        /// Parameters named with 0_01dB carry hundredths of a decibel, and this is the factor
        /// between dB and those integers. For example, -6.5 dB is sent as -650, and a returned 1200
        /// reads back as 12 dB. Because these values are Int16, they can span only -327.68 dB to
        /// 327.67 dB.
        /// </summary>
        public const int HPI_UNITS_PER_dB = 100;
        /// <summary>
        /// -10000 hundredths of a dB is -100 dB, which sits well inside the Int16 range of the gain
        /// arrays, so it can be stored in any of them without overflow.
        /// </summary>
        public const int HPI_GAIN_OFF = -10000;


        #region dll ctor

        /// <summary>
        /// Takes a format object and a host polling interval in milliseconds and reports a
        /// recommended buffer size through the out parameter. Unlike most imports here, it needs no
        /// subsystem pointer. The format is the same HPI_FORMAT object that HPI_FormatCreate is
        /// given. The result is a UInt32 byte count, the same type the two HostBufferAllocate calls
        /// accept as dwSizeInBytes.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_StreamEstimateBufferSize(
        [MarshalAs(UnmanagedType.LPStruct)] HPI_FORMAT pF, UInt32 dwHostPollingRateInMilliSeconds, out UInt32 dwRecommendedBufferSize);

        /// <summary>
        /// The URI is marshalled as a raw byte array with no length argument, so the bytes go over
        /// unchanged. The marshaller adds no terminator to a Byte[], so the caller encodes the text
        /// and appends the terminating zero byte itself. The out UInt32 is the handle type that the
        /// other HPI_Object_* calls take as h or hObject.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_UriToHandle(
        [MarshalAs(UnmanagedType.LPArray)] Byte[] uri, out UInt32 h);

        /// <summary>
        /// Hands back a native pointer instead of copying data. Nothing in this class reads the
        /// memory behind it or releases it, so a caller decodes it with Marshal methods and follows
        /// the library's rules for how long it stays valid.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_GetInfoEntity(UInt32 h, out IntPtr info);

        /// <summary>
        /// Same out-pointer pattern as HPI_Object_GetInfoEntity. This class neither decodes nor
        /// releases the returned pointer.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_GetValueEntity(UInt32 h, out IntPtr value);

        /// <summary>
        /// Sends a pointer to memory the caller has already prepared, for example with
        /// Marshal.AllocHGlobal. That memory has to stay valid at least until the call returns,
        /// since the marshaller passes the IntPtr through untouched.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_SetValueEntity(UInt32 h, IntPtr value);

        /// <summary>
        /// type takes an e_entity_type value cast to UInt32, count is the number of items, and
        /// value_size is the byte capacity of value. Both count and value_size are UIntPtr, so they
        /// are pointer-sized. value_size should not exceed value.Length; eight octets, for
        /// instance, go as count 8 and size 8. [In, Out] makes the driver's writes visible in the
        /// array after the call.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_GetValue(UInt32 h, UInt32 type, UIntPtr count, [In, Out] Byte[] value, UIntPtr value_size);

        /// <summary>
        /// Write-side mirror of HPI_Object_GetValue, with the same meaning for type, count and
        /// size, and the array carrying the bytes to store. The status codes 470 to 474 in
        /// HPI_ERROR_CODES are named for entity type, count, role and size problems, which matches
        /// the arguments of this pair of calls.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_SetValue(UInt32 h, UInt32 type, UIntPtr count,
        [In, Out] Byte[] value, UIntPtr value_size);

        /// <summary>
        /// Reports the role as a raw UInt32. Comparing it with e_entity_role needs a cast, and a
        /// number outside 0 to 7 casts without error but matches no member name.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_GetRole(UInt32 hObject, out UInt32 r);

        /// <summary>
        /// value_size and value_count are in-out. The caller passes the buffer capacity, and the
        /// driver rewrites the values on return. A zero pointer with zero size can be used to learn
        /// the required size, provided the driver reports it.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_GetInfo(UInt32 hObject, UInt32 type, UInt32 role, IntPtr value, ref UIntPtr value_size, ref UIntPtr value_count);

        /// <summary>
        /// hMixer has the same type as the handle from HPI_MixerOpen, and block has the same type
        /// as the handle from HPI_Object_BlockHandle. param_count is passed by reference, so the
        /// caller sets it before the call and reads it again afterwards, because the driver may
        /// rewrite it.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_BlockParameters(UInt32 hMixer, UInt32 block, out UInt32 parameters, ref UIntPtr param_count);

        /// <summary>
        /// Locates a block using the same four node arguments HPI_MixerGetControl takes (source
        /// node, source index, destination node, destination index), plus a name sent as bytes with
        /// no length, so the array must hold the terminating zero. Node types are HPI_SOURCENODES
        /// and HPI_DESTNODES values narrowed to UInt16; every listed value, 100 to 212, fits.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_BlockHandle(UInt32 hMixer,
        UInt16 wSrcNodeType,
    UInt16 wSrcNodeTypeIndex,
    UInt16 wDstNodeType,
    UInt16 wDstNodeTypeIndex,
[MarshalAs(UnmanagedType.LPArray)] Byte[] block_name,
out UInt32 phBlock
);

        /// <summary>
        /// Second step after HPI_Object_BlockHandle: the mixer handle, a block handle and a
        /// zero-terminated byte name give a parameter handle of the same UInt32 kind the
        /// HPI_Object_* value and info calls accept.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Object_ParameterHandle(UInt32 hMixer, UInt32 hBlock,
[MarshalAs(UnmanagedType.LPArray)] Byte[] parameter_name,
out UInt32 phParameter
);

        /// <summary>
        /// The version comes back as one packed UInt32, and this class does not split it into
        /// fields.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SubSysGetVersionEx(IntPtr phSubSys, out UInt32 pdwVersionEx);

        /// <summary>
        /// The count is an Int32, the same type as the nIterator argument of HPI_SubSysGetAdapter,
        /// so it can bound that iterator without conversion.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SubSysGetNumAdapters(IntPtr phSubSys, out Int32 pnNumAdapters);

        /// <summary>
        /// Maps an iterator position to an adapter index and type. The index comes back as UInt32,
        /// but HPI_AdapterOpen and the other per-adapter calls take UInt16, so callers narrow it
        /// with a cast before reusing it.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SubSysGetAdapter(IntPtr phSubSys, Int32 nIterator, out UInt32 pdwAdapterIndex, out UInt16 pwAdapterType);

        /// <summary>
        /// Opens by index instead of returning a handle. Later per-adapter calls reuse the same
        /// UInt16 index, and HPI_AdapterClose takes that same index back.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterOpen(IntPtr phSubSys, UInt16 wAdapterIndex);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterClose(IntPtr phSubSys, UInt16 wAdapterIndex);

        /// <summary>
        /// Every result comes back through out parameters. The two stream counts are the numbers of
        /// output and input streams, and the UInt16 indexes of HPI_OutStreamOpen and
        /// HPI_InStreamOpen address streams within those counts.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterGetInfo(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt16 pwNumOutStreams, out UInt16 pwNumInStreams, out UInt16 pwVersion, out UInt32 pdwSerialNumber, out UInt16 pwAdapterType);

        /// <summary>
        /// Unlike the calls around it, this one takes no subsystem pointer, only the adapter index.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterRestart(UInt16 wAdapterIndex);

        /// <summary>
        /// wModuleIndex picks one module of the adapter. The outputs describe that module in the
        /// same shape as HPI_AdapterGetInfo, plus a UInt32 module handle.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterGetModuleByIndex(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wModuleIndex, out UInt16 pwNumOutputs, out UInt16 pwNumInputs, out UInt16 pwVersion, out UInt32 pdwSerialNumber, out UInt16 pwModuleType, out UInt32 phModule);

        /// <summary>
        /// dwAdapterMode takes an HPI_ADAPTER_MODES value. That enum is already uint, so only a
        /// cast from the enum type is needed.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterSetMode(IntPtr phSubSys, UInt16 wAdapterIndex, UInt32 dwAdapterMode);

        /// <summary>
        /// Takes the same mode argument as HPI_AdapterSetMode. wQueryOrSet takes
        /// HPI_ADAPTER_MODE_SET (0) or HPI_ADAPTER_MODE_QUERY (1) narrowed to UInt16.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterSetModeEx(IntPtr phSubSys, UInt16 wAdapterIndex, UInt32 dwAdapterMode, UInt16 wQueryOrSet);

        /// <summary>
        /// Reads the mode back as a raw UInt32. Casting a value outside 1 to 15 to
        /// HPI_ADAPTER_MODES succeeds without error, but the result has no member name.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterGetMode(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt32 pdwAdapterMode);

        /// <summary>
        /// pszAssert is a byte array with no capacity argument, so the marshaller passes only its
        /// address. The other results arrive as separate out values.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterGetAssert2(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt16 pAssertCount, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszAssert, out UInt32 pParam1, out UInt32 pParam2, out UInt32 pDspStringAddr, out UInt16 pProcessorId);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterTestAssert(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wAssertId);

        /// <summary>
        /// wCapability and dwKey are passed through unchanged; this class gives them no enum and no
        /// interpretation.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterEnableCapability(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wCapability, UInt32 dwKey);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterSelfTest(IntPtr phSubSys, UInt16 wAdapterIndex);

        /// <summary>
        /// Reads from a DSP address into pBytes and reports the byte count through dwCountBytes,
        /// which is an Int32 unlike most counts in this class.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterDebugRead(IntPtr phSubSys, UInt16 wAdapterIndex, UInt32 dwDspAddress, [MarshalAs(UnmanagedType.LPArray)] Byte[] pBytes, out Int32 dwCountBytes);

        /// <summary>
        /// wProperty takes an HPI_ADAPTER_PROPERTIES value narrowed to UInt16; the largest listed
        /// value, 277, fits. The two UInt16 payload words carry whatever the chosen property
        /// expects.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterSetProperty(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wProperty, UInt16 wParamter1, UInt16 wParamter2);

        /// <summary>
        /// Counterpart of HPI_AdapterSetProperty that returns both payload words. Properties
        /// numbered from HPI_ADAPTER_PROPERTY_READONLYBASE (256) upward sit in the range the enum
        /// names read-only.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterGetProperty(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wProperty, out UInt16 pwParamter1, out UInt16 pwParamter2);

        /// <summary>
        /// Returns one UInt32 setting per call, chosen by the combination of wIndex,
        /// wWhatToEnumerate and wPropertyIndex.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AdapterEnumerateProperty(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wIndex, UInt16 wWhatToEnumerate, UInt16 wPropertyIndex, out UInt32 pdwSetting);

        /// <summary>
        /// Yields a handle and the memory size in bytes. The size is a UInt16 and so is the wIndex
        /// of the read and write calls, so at most 65535 positions can be addressed.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_NvMemoryOpen(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt32 phNvMemory, out UInt16 pwSizeInBytes);

        /// <summary>
        /// Transfers one position per call at wIndex, so reading the whole memory takes as many
        /// calls as the size reported by HPI_NvMemoryOpen.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_NvMemoryReadByte(IntPtr phSubSys, UInt32 hNvMemory, UInt16 wIndex, out UInt16 pwData);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_NvMemoryWriteByte(IntPtr phSubSys, UInt32 hNvMemory, UInt16 wIndex, UInt16 wData);

        /// <summary>
        /// Reports separate input and output bit counts along with the handle the other HPI_Gpio*
        /// calls take.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_GpioOpen(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt32 phGpio, out UInt16 pwNumberInputBits, out UInt16 pwNumberOutputBits);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_GpioReadBit(IntPtr phSubSys, UInt32 hGpio, UInt16 wBitIndex, out UInt16 pwBitData);

        /// <summary>
        /// The UInt16 array is blittable, so the marshaller pins it and the driver writes directly
        /// into it. No length travels with the array, so it is sized before the call.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_GpioReadAllBits(IntPtr phSubSys, UInt32 hGpio, [MarshalAs(UnmanagedType.LPArray)] UInt16[] awAllBitData);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_GpioWriteBit(IntPtr phSubSys, UInt32 hGpio, UInt16 wBitIndex, UInt16 wBitData);

        /// <summary>
        /// Same array passing as HPI_GpioReadAllBits, with the array supplying the values to write
        /// instead of receiving them.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_GpioWriteStatus(IntPtr phSubSys, UInt32 hGpio, [MarshalAs(UnmanagedType.LPArray)] UInt16[] awAllBitData);

        /// <summary>
        /// Gives an event handle for one adapter. HPI_AsyncEventWait, HPI_AsyncEventGetCount,
        /// HPI_AsyncEventGet and HPI_AsyncEventClose all take this handle.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AsyncEventOpen(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt32 phAsync);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AsyncEventClose(IntPtr phSubSys, UInt32 hAsync);

        /// <summary>
        /// wMaximumEvents caps how many events the driver may report, and pwNumberReturned says how
        /// many it did. The event data is exchanged through the HPI_ASYNC_EVENT object passed in.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AsyncEventWait(IntPtr phSubSys, UInt32 hAsync, UInt16 wMaximumEvents, [MarshalAs(UnmanagedType.LPStruct)] HPI_ASYNC_EVENT pEvents, out UInt16 pwNumberReturned);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AsyncEventGetCount(IntPtr phSubSys, UInt32 hAsync, out UInt16 pwCount);

        /// <summary>
        /// Has the same parameters as HPI_AsyncEventWait. Any difference in how long either call
        /// blocks lies in the native library, not in these declarations.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AsyncEventGet(IntPtr phSubSys, UInt32 hAsync, UInt16 wMaximumEvents, [MarshalAs(UnmanagedType.LPStruct)] HPI_ASYNC_EVENT pEvents, out UInt16 pwNumberReturned);

        /// <summary>
        /// wOutStreamIndex addresses one of the adapter's output streams. From here on, every
        /// HPI_OutStream* call takes the returned UInt32 handle, not the index, up to and including
        /// HPI_OutStreamClose.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamOpen(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wOutStreamIndex, out UInt32 phOutStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamClose(IntPtr phSubSys, UInt32 hOutStream);

        /// <summary>
        /// pwState carries an HPI_STREAM_STATES value as UInt16. Buffer size, data still to play
        /// and samples played arrive from the same call, and the auxiliary count comes alongside
        /// them.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamGetInfoEx(IntPtr phSubSys, UInt32 hOutStream, out UInt16 pwState, out UInt32 pdwBufferSize, out UInt32 pdwDataToPlay, out UInt32 pdwSamplesPlayed, out UInt32 pdwAuxiliaryDataToPlay);

        /// <summary>
        /// dwBytesToWrite is passed separately from the array, so it must not exceed
        /// pbWriteBuf.Length. The byte array is pinned rather than copied for the call. The format
        /// object describes the data in this buffer.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamWriteBuf(IntPtr phSubSys, UInt32 hOutStream, [MarshalAs(UnmanagedType.LPArray)] Byte[] pbWriteBuf, UInt32 dwBytesToWrite, [MarshalAs(UnmanagedType.LPStruct)] HPI_FORMAT pFormat);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamStart(IntPtr phSubSys, UInt32 hOutStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamWaitStart(IntPtr phSubSys, UInt32 hOutStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamStop(IntPtr phSubSys, UInt32 hOutStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamSinegen(IntPtr phSubSys, UInt32 hOutStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamReset(IntPtr phSubSys, UInt32 hOutStream);

        /// <summary>
        /// Takes the same HPI_FORMAT object as HPI_OutStreamSetFormat, which lets a caller test a
        /// format before applying it to the stream.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamQueryFormat(IntPtr phSubSys, UInt32 hOutStream, [MarshalAs(UnmanagedType.LPStruct)] HPI_FORMAT pFormat);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamSetFormat(IntPtr phSubSys, UInt32 hOutStream, [MarshalAs(UnmanagedType.LPStruct)] HPI_FORMAT pFormat);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamSetPunchInOut(IntPtr phSubSys, UInt32 hOutStream, UInt32 dwPunchInSample, UInt32 dwPunchOutSample);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamSetVelocity(IntPtr phSubSys, UInt32 hOutStream, short nVelocity);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamAncillaryReset(IntPtr phSubSys, UInt32 hOutStream, UInt16 wMode);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamAncillaryGetInfo(IntPtr phSubSys, UInt32 hOutStream, out UInt32 pdwFramesAvailable);

        /// <summary>
        /// The parameter name marks the value as scaled by 10000, so a factor of 1.0 is 10000 and
        /// 1.25 is 12500.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamSetTimeScale(IntPtr phSubSys, UInt32 hOutStream, UInt32 dwTimeScaleX10000);

        /// <summary>
        /// dwSizeInBytes is a byte count of the kind HPI_StreamEstimateBufferSize reports.
        /// HPI_OutStreamHostBufferFree takes the same stream handle to release it.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamHostBufferAllocate(IntPtr phSubSys, UInt32 hOutStream, UInt32 dwSizeInBytes);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamHostBufferFree(IntPtr phSubSys, UInt32 hOutStream);

        /// <summary>
        /// Adds the stream given by hStream to the group of hOutStream. HPI_OutStreamGroupGetMap
        /// then reports the group as two UInt32 maps, one for out streams and one for in streams,
        /// and HPI_OutStreamGroupReset clears the group for the handle.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamGroupAdd(IntPtr phSubSys, UInt32 hOutStream, UInt32 hStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamGroupGetMap(IntPtr phSubSys, UInt32 hOutStream, out UInt32 pdwOutStreamMap, out UInt32 pdwInStreamMap);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamGroupReset(IntPtr phSubSys, UInt32 hOutStream);

        /// <summary>
        /// The threshold is a byte count in the same terms as the data still to play reported by
        /// HPI_OutStreamGetInfoEx.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamWait(IntPtr phSubSys, UInt32 hOutStream, UInt32 dwThresholdBytesToPlay);

        /// <summary>
        /// Reports a sample position, the nanoseconds per sample and a 64-bit timestamp. The middle
        /// value turns sample distances into time; for example, at 20833 ns per sample, 48 samples
        /// span 999984 ns, about 1 ms.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_OutStreamGetTimestamp(IntPtr phSubSys, UInt32 hOutStream, out UInt32 pdwSample, out UInt32 pdwNanosPerSample, out long pqwTimestamp);

        /// <summary>
        /// Input counterpart of HPI_OutStreamOpen; the returned handle is what every HPI_InStream*
        /// call takes.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamOpen(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wInStreamIndex, out UInt32 phInStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamClose(IntPtr phSubSys, UInt32 hInStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamQueryFormat(IntPtr phSubSys, UInt32 hInStream,
        [MarshalAs(UnmanagedType.LPStruct)] HPI_FORMAT pFormat);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamSetFormat(
        IntPtr phSubSys, UInt32 hInStream, [MarshalAs(UnmanagedType.LPStruct)] HPI_FORMAT pFormat);

        /// <summary>
        /// dwBytesToRead must not exceed pbReadBuf.Length, and the pinned array receives the bytes
        /// in place. Unlike HPI_OutStreamWriteBuf, this call takes no format; the stream's format
        /// is set through HPI_InStreamSetFormat.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamReadBuf(IntPtr phSubSys, UInt32 hInStream, [MarshalAs(UnmanagedType.LPArray)] Byte[] pbReadBuf, UInt32 dwBytesToRead);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamStart(IntPtr phSubSys, UInt32 hInStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamWaitStart(IntPtr phSubSys, UInt32 hInStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamStop(IntPtr phSubSys, UInt32 hInStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamReset(IntPtr phSubSys, UInt32 hInStream);

        /// <summary>
        /// Same shape as HPI_OutStreamGetInfoEx, except that it reports data and samples recorded
        /// instead of data to play.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamGetInfoEx(IntPtr phSubSys, UInt32 hInStream, out UInt16 pwState, out UInt32 pdwBufferSize, out UInt32 pdwDataRecorded, out UInt32 pdwSamplesRecorded, out UInt32 pdwAuxiliaryDataRecorded);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamAncillaryReset(IntPtr phSubSys, UInt32 hInStream, UInt16 wBytesPerFrame, UInt16 wMode, UInt16 wAlignment, UInt16 wIdleBit);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamAncillaryGetInfo(IntPtr phSubSys, UInt32 hInStream, out UInt32 pdwFrameSpace);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamHostBufferAllocate(IntPtr phSubSys, UInt32 hInStream, UInt32 dwSizeInBytes);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamHostBufferFree(IntPtr phSubSys, UInt32 hInStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamGroupAdd(IntPtr phSubSys, UInt32 hInStream, UInt32 hStream);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamGroupGetMap(IntPtr phSubSys, UInt32 hInStream, out UInt32 pdwOutStreamMap, out UInt32 pdwInStreamMap);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamGroupReset(IntPtr phSubSys, UInt32 hInStream);

        /// <summary>
        /// The threshold is a byte count in the same terms as the data recorded reported by
        /// HPI_InStreamGetInfoEx.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamWait(IntPtr phSubSys, UInt32 hInStream, UInt32 dwThresholdBytesRecorded);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_InStreamGetTimestamp(IntPtr phSubSys, UInt32 hInStream, out UInt32 pdwSample, out UInt32 pdwNanosPerSample, out long pqwTimestamp);

        /// <summary>
        /// Produces the mixer handle that HPI_MixerGetControl, HPI_MixerGetControlByIndex,
        /// HPI_MixerStore and the block lookups take.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MixerOpen(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt32 phMixer);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MixerClose(IntPtr phSubSys, UInt32 hMixer);

        /// <summary>
        /// Finds a control by its route between a source node and a destination node, plus its
        /// control type, each given as an enum value narrowed to UInt16. For example, a volume
        /// between output stream 0 and line out 0 is looked up with 101, 0, 202, 0, 2. The out
        /// handle is the hControl that the volume, meter, tuner and other control calls take.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MixerGetControl(IntPtr phSubSys, UInt32 hMixer, UInt16 wSrcNodeType, UInt16 wSrcNodeTypeIndex, UInt16 wDstNodeType, UInt16 wDstNodeTypeIndex, UInt16 wControlType, out UInt32 phControl);

        /// <summary>
        /// Walks controls by position instead of by route. It returns the route, the control type
        /// and a handle for each index, so a caller can list controls by counting wControlIndex up
        /// from 0.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MixerGetControlByIndex(IntPtr phSubSys, UInt32 hMixer, UInt16 wControlIndex, out UInt16 pwSrcNodeType, out UInt16 pwSrcNodeIndex, out UInt16 pwDstNodeType, out UInt16 pwDstNodeIndex, out UInt16 pwControlType, out UInt32 phControl);

        /// <summary>
        /// Command and wIndex are passed through unchanged, and no enum in this class names the
        /// commands.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MixerStore(IntPtr phSubSys, UInt32 hMixer, UInt32 Command, UInt16 wIndex);

        /// <summary>
        /// Sends one Int16 per channel, in hundredths of a dB, with no length. The array must
        /// therefore hold at least the channel count from HPI_Volume_QueryChannels. For example, -3
        /// dB on a stereo control is sent as {-300, -300}.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VolumeSetGain(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anGain0_01dB);

        /// <summary>
        /// The array is pinned and filled in place, one entry per channel, in the same units
        /// HPI_VolumeSetGain uses.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VolumeGetGain(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anGain0_01dB);

        /// <summary>
        /// mute is a UInt32 instead of a bool, so the caller passes the integer the driver expects.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VolumeSetMute(IntPtr phSubSys, UInt32 hControl, UInt32 mute);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VolumeGetMute(IntPtr phSubSys, UInt32 hControl, out UInt32 mute);

        /// <summary>
        /// Reports the minimum, maximum and step in hundredths of a dB. A requested gain can be
        /// snapped to min + k * step; for example, with min -10000 and step 50, -333 lies between
        /// -350 and -300.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VolumeQueryRange(IntPtr phSubSys, UInt32 hControl, out Int16 nMinGain_01dB, out Int16 nMaxGain_01dB, out Int16 nStepGain_01dB);

        /// <summary>
        /// Gives the channel count that sizes the Int16 arrays passed to the volume gain and fade
        /// calls.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Volume_QueryChannels(IntPtr phSubSys, UInt32 hControl, out UInt32 pChannels);

        /// <summary>
        /// Takes per-channel target gains, in the same layout and units as HPI_VolumeSetGain, and a
        /// duration in milliseconds held in a UInt32.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VolumeAutoFade(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anStopGain0_01dB, UInt32 wDurationMs);

        /// <summary>
        /// Adds a UInt16 profile selector; HPI_Volume_QueryAutoFadeProfile lists the values it can
        /// take.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VolumeAutoFadeProfile(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anStopGain0_01dB, UInt32 dwDurationMs, UInt16 dwProfile);

        /// <summary>
        /// Returns the profile at position i, so stepping i from 0 lists the profiles that
        /// HPI_VolumeAutoFadeProfile can accept.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Volume_QueryAutoFadeProfile(IntPtr phSubSys, UInt32 hControl, UInt32 i, out UInt16 wProfile);

        /// <summary>
        /// Same units and out triple as HPI_VolumeQueryRange, applied to a level control.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_LevelQueryRange(IntPtr phSubSys, UInt32 hControl, out Int16 nMinGain_01dB, out Int16 nMaxGain_01dB, out Int16 nStepGain_01dB);

        /// <summary>
        /// Same per-channel Int16 array, with no length, as HPI_VolumeSetGain.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_LevelSetGain(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anGain0_01dB);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_LevelGetGain(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anGain0_01dB);

        /// <summary>
        /// Gives the channel count that sizes the arrays for HPI_MeterGetPeak and HPI_MeterGetRms.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Meter_QueryChannels(IntPtr phSubSys, UInt32 hMeter, out UInt32 pChannels);

        /// <summary>
        /// No element count is passed, so the array must be at least as long as the count from
        /// HPI_Meter_QueryChannels; the driver fills it in place. Readings are in hundredths of a
        /// dB, so -1800 is -18 dB.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MeterGetPeak(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anPeak0_01dB);

        /// <summary>
        /// Same array length rule as HPI_MeterGetPeak. The values are RMS levels.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MeterGetRms(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Int16[] anRms0_01dB);

        /// <summary>
        /// Attack and decay are plain UInt16 values with no unit stated in this class.
        /// HPI_MeterGetPeakBallistics reads the same pair back.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MeterSetPeakBallistics(IntPtr phSubSys, UInt32 hControl, UInt16 nAttack, UInt16 nDecay);

        /// <summary>
        /// RMS counterpart of HPI_MeterSetPeakBallistics, with the same UInt16 attack and decay
        /// pair.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MeterSetRmsBallistics(IntPtr phSubSys, UInt32 hControl, UInt16 nAttack, UInt16 nDecay);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MeterGetPeakBallistics(IntPtr phSubSys, UInt32 hControl, out UInt16 nAttack, out UInt16 nDecay);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_MeterGetRmsBallistics(IntPtr phSubSys, UInt32 hControl, out UInt16 nAttack, out UInt16 nDecay);

        /// <summary>
        /// Returns the mode at position dwIndex as UInt16, so stepping dwIndex lists the modes a
        /// control reports. Comparing the result with HPI_CHANNEL_MODES needs a cast.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ChannelMode_QueryMode(IntPtr phSubSys, UInt32 hMode, UInt32 dwIndex, out UInt16 pwMode);

        /// <summary>
        /// wMode takes an HPI_CHANNEL_MODES value from 1 to 6, narrowed to UInt16.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ChannelModeSet(IntPtr phSubSys, UInt32 hControl, UInt16 wMode);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ChannelModeGet(IntPtr phSubSys, UInt32 hControl, out UInt16 wMode);

        /// <summary>
        /// Indexed query in the style of HPI_ChannelMode_QueryMode; here the results are
        /// HPI_TUNER_BAND values.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_QueryBand(IntPtr phSubSys, UInt32 hTuner, UInt32 dwIndex, out UInt16 pwBand);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetBand(IntPtr phSubSys, UInt32 hControl, UInt16 wBand);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetBand(IntPtr phSubSys, UInt32 hControl, out UInt16 pwBand);

        /// <summary>
        /// The band is passed explicitly, so the values returned depend on it, and dwIndex selects
        /// which of them comes back.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_QueryFrequency(IntPtr phSubSys, UInt32 hTuner, UInt32 dwIndex, UInt16 band, out UInt32 pdwFreq);

        /// <summary>
        /// The parameter name puts the frequency in kHz, so 98.5 MHz is 98500 and 1 MHz is 1000.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetFrequency(IntPtr phSubSys, UInt32 hControl, UInt32 wFreqInkHz);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetFrequency(IntPtr phSubSys, UInt32 hControl, out UInt32 pwFreqInkHz);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_QueryGain(IntPtr phSubSys, UInt32 hTuner, UInt32 dwIndex, out UInt16 pwGain);

        /// <summary>
        /// The gain is a single Int16 for the whole tuner, with no unit stated in this class.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetGain(IntPtr phSubSys, UInt32 hControl, Int16 nGain);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetGain(IntPtr phSubSys, UInt32 hControl, out Int16 pnGain);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetRFLevel(IntPtr phSubSys, UInt32 hControl, out Int16 pwLevel);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetRawRFLevel(IntPtr phSubSys, UInt32 hControl, out Int16 pwLevel);

        /// <summary>
        /// Returns a mask word and a status word. Individual HPI_TUNER_STATUS_BITS are tested with
        /// a bitwise AND; for example, (status &amp; 0x1000) != 0 checks HPI_TUNER_PLL_LOCKED.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetStatus(IntPtr phSubSys, UInt32 hControl, out UInt16 pwStatusMask, out UInt16 pwStatus);

        /// <summary>
        /// nMode takes an HPI_TUNER_MODES value and nValue takes the matching HPI_TUNER_MODE_VALUES
        /// entry. Both enums are uint, so only casts are needed.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetMode(IntPtr phSubSys, UInt32 hControl, UInt32 nMode, UInt32 nValue);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetMode(IntPtr phSubSys, UInt32 hControl, UInt32 nMode, out UInt32 pnValue);

        /// <summary>
        /// The byte array receives raw data with no size argument, so only its address reaches the
        /// driver.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetRDS(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pRdsData);

        /// <summary>
        /// Takes the band explicitly, like HPI_Tuner_QueryFrequency, with dwIndex stepping through
        /// the results.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_QueryDeemphasis(IntPtr phSubSys, UInt32 hTuner, UInt32 dwIndex, UInt16 band, out UInt32 pdwDeemphasis);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetDeemphasis(IntPtr phSubSys, UInt32 hControl, UInt32 dwDeemphasis);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetDeemphasis(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwDeemphasis);

        /// <summary>
        /// Returns one UInt32 named as a program bitmap, while HPI_Tuner_SetProgram and
        /// HPI_Tuner_GetProgram work with a single UInt32 program value.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_QueryProgram(IntPtr phSubSys, UInt32 hTuner, out UInt32 pbitmapProgram);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetProgram(IntPtr phSubSys, UInt32 hControl, UInt32 dwProgram);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetProgram(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwProgram);

        /// <summary>
        /// The caller passes the byte capacity as dwStringSize, and passing buffer.Length keeps the
        /// two in step. The text is then decoded up to the first zero byte.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetHdRadioDspVersion(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszDspVersion, UInt32 dwStringSize);

        /// <summary>
        /// Same buffer-and-size pattern as HPI_Tuner_GetHdRadioDspVersion.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetHdRadioSdkVersion(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszSdkVersion, UInt32 dwStringSize);

        /// <summary>
        /// Same buffer-and-size pattern as HPI_Tuner_GetHdRadioDspVersion.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetFirmwareVersion(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszFWVersion, UInt32 dwStringSize);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetHdRadioSignalQuality(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwQuality);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetHdRadioSignalBlend(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwBlend);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetHdRadioSignalBlend(IntPtr phSubSys, UInt32 hControl, UInt32 dwBlend);

        /// <summary>
        /// Returns the current service index and the number of services together.
        /// HPI_Tuner_SetDabAudioService and HPI_Tuner_GetDabAudioServiceName take indexes from this
        /// same space.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetDabAudioServiceCount(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwIndex, out UInt32 pdwCount);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_SetDabAudioService(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex);

        /// <summary>
        /// nSize is the buffer capacity and nIndex selects which service's name is returned; the
        /// two are easy to swap, since both are UInt32.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetDabAudioServiceName(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszAudioServiceName, UInt32 nSize, UInt32 nIndex);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetDabMultiplexName(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszMultiplexName, UInt32 nSize);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Tuner_GetDabAudioInfo(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszAudioInfo, UInt32 nSize);

        /// <summary>
        /// Like the other PAD text calls, it writes into a byte buffer whose capacity is given as
        /// dwStringLength.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_PAD_GetChannelName(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszString, UInt32 dwStringLength);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_PAD_GetArtist(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszString, UInt32 dwStringLength);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_PAD_GetTitle(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszString, UInt32 dwStringLength);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_PAD_GetComment(IntPtr phSubSys, UInt32 hControl, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszString, UInt32 dwStringLength);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_PAD_GetProgramType(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwPTY);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_PAD_GetRdsPI(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwPI);

        /// <summary>
        /// Converts a program type number, such as the one from HPI_PAD_GetProgramType, into text.
        /// dwDataType is passed through unchanged, and the result lands in a buffer sized by
        /// dwStringLength.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_PAD_GetProgramTypeString(IntPtr phSubSys, UInt32 hControl, UInt32 dwDataType, UInt32 nPTY, [MarshalAs(UnmanagedType.LPArray)] Byte[] pszString, UInt32 dwStringLength);

        /// <summary>
        /// Indexed query returning UInt16 format codes that HPI_AESEBU_Receiver_SetFormat can
        /// accept.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Receiver_QueryFormat(IntPtr phSubSys, UInt32 hAesRx, UInt32 dwIndex, out UInt16 pwFormat);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Receiver_SetFormat(IntPtr phSubSys, UInt32 hControl, UInt16 wSource);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Receiver_GetFormat(IntPtr phSubSys, UInt32 hControl, out UInt16 pwSource);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Receiver_GetSampleRate(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwSampleRate);

        /// <summary>
        /// wIndex selects which word comes back, one UInt16 per call.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Receiver_GetUserData(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, out UInt16 pwData);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Receiver_GetChannelStatus(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, out UInt16 pwData);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Receiver_GetErrorStatus(IntPtr phSubSys, UInt32 hControl, out UInt16 pwErrorData);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Transmitter_SetSampleRate(IntPtr phSubSys, UInt32 hControl, UInt32 dwSampleRate);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Transmitter_SetUserData(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, UInt16 wData);

        /// <summary>
        /// Channel-status words are set one UInt16 at a time by wIndex, and
        /// HPI_AESEBU_Transmitter_GetChannelStatus reads them back the same way.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Transmitter_SetChannelStatus(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, UInt16 wData);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Transmitter_GetChannelStatus(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, out UInt16 pwData);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Transmitter_QueryFormat(IntPtr phSubSys, UInt32 hAesTx, UInt32 dwIndex, out UInt16 pwFormat);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Transmitter_SetFormat(IntPtr phSubSys, UInt32 hControl, UInt16 wOutputFormat);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_AESEBU_Transmitter_GetFormat(IntPtr phSubSys, UInt32 hControl, out UInt16 pwOutputFormat);

        /// <summary>
        /// The source is chosen as an HPI_SOURCENODES type plus an index, both UInt16, which is the
        /// same pair the mixer lookups use. HPI_Multiplexer_QuerySource lists valid pairs by
        /// nIndex.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Multiplexer_SetSource(IntPtr phSubSys, UInt32 hControl, UInt16 wSourceNodeType, UInt16 wSourceNodeIndex);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Multiplexer_GetSource(IntPtr phSubSys, UInt32 hControl, out UInt16 wSourceNodeType, out UInt16 wSourceNodeIndex);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Multiplexer_QuerySource(IntPtr phSubSys, UInt32 hControl, UInt16 nIndex, out UInt16 wSourceNodeType, out UInt16 wSourceNodeIndex);

        /// <summary>
        /// The threshold is one Int16 for the whole control, not a per-channel array.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VoxSetThreshold(IntPtr phSubSys, UInt32 hControl, Int16 anGain0_01dB);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_VoxGetThreshold(IntPtr phSubSys, UInt32 hControl, out Int16 anGain0_01dB);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Bitstream_SetClockEdge(IntPtr phSubSys, UInt32 hControl, UInt16 wEdgeType);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Bitstream_SetDataPolarity(IntPtr phSubSys, UInt32 hControl, UInt16 wPolarity);

        /// <summary>
        /// Clock and data activity come back as two separate UInt16 values.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Bitstream_GetActivity(IntPtr phSubSys, UInt32 hControl, out UInt16 pwClkActivity, out UInt16 pwDataActivity);

        /// <summary>
        /// Indexed query returning HPI_SAMPLECLOCK_SOURCES values as UInt16, so stepping dwIndex
        /// lists only sources the driver reports.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_QuerySource(IntPtr phSubSys, UInt32 hClock, UInt32 dwIndex, out UInt16 pwSource);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_SetSource(IntPtr phSubSys, UInt32 hControl, UInt16 wSource);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_GetSource(IntPtr phSubSys, UInt32 hControl, out UInt16 pwSource);

        /// <summary>
        /// dwSource names a source type, and the result is a UInt16 index of the kind
        /// HPI_SampleClock_SetSourceIndex accepts.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_QuerySourceIndex(IntPtr phSubSys, UInt32 hClock, UInt32 dwIndex, UInt32 dwSource, out UInt16 pwSourceIndex);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_SetSourceIndex(IntPtr phSubSys, UInt32 hControl, UInt16 wSourceIndex);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_GetSourceIndex(IntPtr phSubSys, UInt32 hControl, out UInt16 pwSourceIndex);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_GetSampleRate(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwSampleRate);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_QueryLocalRate(IntPtr phSubSys, UInt32 hClock, UInt32 dwIndex, out UInt32 pdwSource);

        /// <summary>
        /// The rate is a whole number of hertz, such as 48000.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_SetLocalRate(IntPtr phSubSys, UInt32 hControl, UInt32 dwSampleRateHz);

        /// <summary>
        /// Adds a second UInt32, named in parts per billion, alongside the integer rate in Hz.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_SetLocalRateEx(IntPtr phSubSys, UInt32 hControl, UInt32 dwSampleRateHz, UInt32 dwSampleRatePPB);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_GetLocalRate(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwSampleRate);

        /// <summary>
        /// The flag is a UInt32, as are the lock flags below, not a bool.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_SetAuto(IntPtr phSubSys, UInt32 hControl, UInt32 dwEnable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_GetAuto(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwEnable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_SetLocalRateLock(IntPtr phSubSys, UInt32 hControl, UInt32 dwLock);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SampleClock_GetLocalRateLock(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwLock);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Microphone_SetPhantomPower(IntPtr phSubSys, UInt32 hControl, UInt16 wOnOff);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Microphone_GetPhantomPower(IntPtr phSubSys, UInt32 hControl, out UInt16 pwOnOff);

        /// <summary>
        /// The band count bounds the wIndex of the SetBand, GetBand and GetCoeffs calls; with 5
        /// bands, the indexes are 0 to 4.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ParametricEQ_GetInfo(IntPtr phSubSys, UInt32 hControl, out UInt16 pwNumberOfBands, out UInt16 pwEnabled);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ParametricEQ_SetState(IntPtr phSubSys, UInt32 hControl, UInt16 wOnOff);

        /// <summary>
        /// Per the names, Q is scaled by 100 and gain is in hundredths of a dB, so Q 0.7 and +3 dB
        /// are sent as 70 and 300. nType is a raw UInt16, and no enum in this class names its
        /// values.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ParametricEQ_SetBand(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, UInt16 nType, UInt32 dwFrequencyHz, Int16 nQ100, Int16 nGain0_01dB);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ParametricEQ_GetBand(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, out UInt16 pnType, out UInt32 pdwFrequencyHz, out Int16 pnQ100, out Int16 pnGain0_01dB);

        /// <summary>
        /// The Int16 array is pinned and filled in place with no length argument, so it is sized
        /// before the call.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ParametricEQ_GetCoeffs(IntPtr phSubSys, UInt32 hControl, UInt16 wIndex, [MarshalAs(UnmanagedType.LPArray)] Int16[] coeffs);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_SetEnable(IntPtr phSubSys, UInt32 hControl, UInt32 dwOn);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_GetEnable(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwOn);

        /// <summary>
        /// Makeup gain is a single Int16 in hundredths of a dB, so +6 dB is sent as 600.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_SetMakeupGain(IntPtr phSubSys, UInt32 hControl, Int16 nMakeupGain0_01dB);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_GetMakeupGain(IntPtr phSubSys, UInt32 hControl, out Int16 pnMakeupGain0_01dB);

        /// <summary>
        /// dwIndex selects which part of the compander the setting applies to, and the same index
        /// appears on the decay, threshold and ratio calls.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_SetAttackTimeConstant(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, UInt32 wAttack);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_GetAttackTimeConstant(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, out UInt32 pwAttack);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_SetDecayTimeConstant(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, UInt32 wDecay);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_GetDecayTimeConstant(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, out UInt32 pwDecay);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_SetThreshold(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, Int16 nThreshold0_01dB);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_GetThreshold(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, out Int16 pnThreshold0_01dB);

        /// <summary>
        /// The name scales the ratio by 100, so 4:1 is 400 and 1.5:1 is 150.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_SetRatio(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, UInt32 wRatio100);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Compander_GetRatio(IntPtr phSubSys, UInt32 hControl, UInt32 dwIndex, out UInt32 pwRatio100);

        /// <summary>
        /// dwByteCount must not exceed pbData.Length. The address and count are passed through
        /// unchanged.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_HmiWrite(IntPtr phSubSys, UInt32 hControl, UInt32 dwHmiAddress, UInt32 dwByteCount, [MarshalAs(UnmanagedType.LPArray)] Byte[] pbData);

        /// <summary>
        /// dwMaxByteCount bounds the read and pdwByteCount reports how much arrived. For example,
        /// with a 256-byte array and a maximum of 256, a returned count of 100 means only the first
        /// 100 bytes hold data.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_HmiRead(IntPtr phSubSys, UInt32 hControl, UInt32 dwHmiAddress, UInt32 dwMaxByteCount, out UInt32 pdwByteCount, [MarshalAs(UnmanagedType.LPArray)] Byte[] pbData);

        /// <summary>
        /// Reports a status word plus the readable and writeable sizes, which can bound the counts
        /// given to HPI_Cobranet_HmiRead and HPI_Cobranet_HmiWrite.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_HmiGetStatus(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwStatus, out UInt32 pdwReadableSize, out UInt32 pdwWriteableSize);

        /// <summary>
        /// The IPv4 address is packed into one UInt32, and this class does not unpack its bytes.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_GetIPaddress(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwIPaddress);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_SetIPaddress(IntPtr phSubSys, UInt32 hControl, UInt32 dwIPaddress);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_GetStaticIPaddress(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwIPaddress);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_SetStaticIPaddress(IntPtr phSubSys, UInt32 hControl, UInt32 dwIPaddress);

        /// <summary>
        /// A MAC address arrives split across two UInt32 values. This class does not combine them,
        /// so the caller joins the halves.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_Cobranet_GetMACaddress(IntPtr phSubSys, UInt32 hControl, out UInt32 pdwMAC_MSBs, out UInt32 pdwMAC_LSBs);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_GetState(IntPtr phSubSys, UInt32 hC, out UInt32 state);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_SetEnable(IntPtr phSubSys, UInt32 hC, UInt32 enable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_GetEnable(IntPtr phSubSys, UInt32 hC, out UInt32 enable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_SetEventEnable(IntPtr phSubSys, UInt32 hC, UInt32 EventEnable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_GetEventEnable(IntPtr phSubSys, UInt32 hC, out UInt32 EventEnable);

        /// <summary>
        /// The threshold is an Int32 here, unlike the Int16 hundredths-of-a-dB gains elsewhere in
        /// this class.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_SetThreshold(IntPtr phSubSys, UInt32 hC, Int32 threshold);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_GetThreshold(IntPtr phSubSys, UInt32 hC, out Int32 threshold);

        /// <summary>
        /// nIndex selects which frequency comes back, one UInt32 per call.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ToneDetector_GetFrequency(IntPtr phSubSys, UInt32 hC, UInt32 nIndex, out UInt32 dwFrequency);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_GetState(IntPtr phSubSys, UInt32 hC, out UInt32 state);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_SetEnable(IntPtr phSubSys, UInt32 hC, UInt32 enable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_GetEnable(IntPtr phSubSys, UInt32 hC, out UInt32 enable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_SetEventEnable(IntPtr phSubSys, UInt32 hC, UInt32 EventEnable);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_GetEventEnable(IntPtr phSubSys, UInt32 hC, out UInt32 EventEnable);

        /// <summary>
        /// The delay is a UInt32 with no unit stated in this class.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_SetDelay(IntPtr phSubSys, UInt32 hC, UInt32 delay);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_GetDelay(IntPtr phSubSys, UInt32 hC, out UInt32 delay);

        /// <summary>
        /// Same Int32 threshold type as the tone detector.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_SetThreshold(IntPtr phSubSys, UInt32 hC, Int32 threshold);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_SilenceDetector_GetThreshold(IntPtr phSubSys, UInt32 hC, out Int32 threshold);

        /// <summary>
        /// Opens a clock handle for one adapter; HPI_ClockSetTime and HPI_ClockGetTime take it.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ClockOpen(IntPtr phSubSys, UInt16 wAdapterIndex, out UInt32 phDspClock);

        /// <summary>
        /// The time goes as four UInt16 parts, so 13:05:30.250 is sent as 13, 5, 30, 250.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ClockSetTime(IntPtr phSubSys, UInt32 hClock, UInt16 wHour, UInt16 wMinute, UInt16 wSecond, UInt16 wMilliSecond);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ClockGetTime(IntPtr phSubSys, UInt32 hClock, out UInt16 pwHour, out UInt16 pwMinute, out UInt16 pwSecond, out UInt16 pwMilliSecond);

        /// <summary>
        /// Reports pwMaxProfiles with the handle, giving the range of the bin and name indexes used
        /// by HPI_ProfileGet and HPI_ProfileGetName.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ProfileOpenAll(IntPtr phSubSys, UInt16 wAdapterIndex, UInt16 wProfileIndex, out UInt32 phProfile, out UInt16 pwMaxProfiles);

        /// <summary>
        /// Tick totals come with the ticks per millisecond needed to convert them; for example,
        /// 50000 ticks at 10000 ticks per ms is 5 ms.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ProfileGet(IntPtr phSubSys, UInt32 hProfile, UInt16 wBinIndex, out UInt16 pwProfileInterval, out UInt32 pdwTotalTickCount, out UInt32 pdwCallCount, out UInt32 pdwMaxTickCount, out UInt32 pdwTicksPerMillisecond);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ProfileStartAll(IntPtr phSubSys, UInt32 hProfile);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ProfileStopAll(IntPtr phSubSys, UInt32 hProfile);

        /// <summary>
        /// nProfileNameLength is a UInt16, so the buffer capacity it can describe is at most 65535
        /// bytes.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ProfileGetName(IntPtr phSubSys, UInt32 hProfile, UInt16 wIndex,
        [MarshalAs(UnmanagedType.LPArray)] Byte[] szProfileName, UInt16 nProfileNameLength);

        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_ProfileGetUtilization(IntPtr phSubSys, UInt32 hProfile, out UInt32 pdwUtilization);

        /// <summary>
        /// Is handed the HPI_FORMAT object together with the channel count, an HPI_FORMATS code
        /// narrowed to UInt16, the sample rate, the bit rate and the attributes. For example,
        /// 16-bit signed stereo at 48 kHz starts its arguments with 2, 2, 48000. The same object is
        /// then given to the format and buffer-size calls.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern ushort HPI_FormatCreate([MarshalAs(UnmanagedType.LPStruct)] HPI_FORMAT pFormat, UInt16 wChannels, UInt16 wFormat, UInt32 dwSampleRate, UInt32 dwBitRate, UInt32 dwAttributes);

        /// <summary>
        /// Returns the raw pointer that the phSubSys parameters take. It is a bare IntPtr, not a
        /// SafeHandle, so nothing on the managed side releases it; HPI_SubSysFree has to be called
        /// for that.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern IntPtr HPI_SubSysCreate();

        /// <summary>
        /// Returns nothing, so the caller has no status code to check when releasing the subsystem
        /// pointer.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void HPI_SubSysFree(IntPtr phSubSys);

        /// <summary>
        /// Converts a status code from any call above into text. No buffer size is passed, so the
        /// marshaller allocates room for the StringBuilder's capacity plus a terminator and copies
        /// the ANSI text back on return; the text has to fit that capacity.
        /// </summary>
        [DllImport(AsiHpiDllName)]
        [SuppressUnmanagedCodeSecurity]
        internal static extern void HPI_GetErrorText(UInt16 wError,
        [MarshalAs(UnmanagedType.LPStr)] StringBuilder pszErrorText);
        #endregion dll ctor


        #region structure

        /// <summary>
        /// Four uint fields with Pack = 1 make a 16-byte block. Field order, count and packing
        /// define what the native side sees, and nothing in this class reads the fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class HPI_ASYNC_EVENT
        {
            uint d0;
            uint d1;
            uint d2;
            uint d3;
        }

        /// <summary>
        /// Sequential layout with Pack = 1 puts the fields at offsets 0, 4, 8, 12, 14, 16 and 18,
        /// for 20 bytes in total. Reordering fields, dropping wUnused or changing a type would
        /// shift every later field the driver reads.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class HPI_FORMAT
        {
            public UInt32 dwSampleRate;
            public UInt32 dwBitRate;
            public UInt32 dwAttributes;
            public UInt16 wModeLegacy;
            public UInt16 wUnused;   // pad element to align members properly
            /// <summary>
            /// The channel count, matching the wChannels argument of HPI_FormatCreate.
            /// </summary>
            public UInt16 wChannels;
            /// <summary>
            /// Holds an HPI_FORMATS code in a UInt16. HPI_FORMAT_UNDEFINED, 65535, is the largest
            /// value this field can hold.
            /// </summary>
            public UInt16 wFormat;

        }
        #endregion structure


        #region ADAPTER ENUMS

        /// <summary>
        /// Values for HPI_AdapterSetMode, HPI_AdapterSetModeEx and HPI_AdapterGetMode. Every member
        /// is numbered explicitly, so reordering lines does not change what the driver receives.
        /// </summary>
        public enum HPI_ADAPTER_MODES : uint
        {
            HPI_ADAPTER_MODE_4OSTREAM = 1,
            HPI_ADAPTER_MODE_6OSTREAM = 2,
            HPI_ADAPTER_MODE_8OSTREAM = 3,
            HPI_ADAPTER_MODE_16OSTREAM = 4,
            HPI_ADAPTER_MODE_1OSTREAM = 5,    // Only good for multichannel adapters
            HPI_ADAPTER_MODE_1 = 6,
            HPI_ADAPTER_MODE_2 = 7,           // Only good for multichannel adapters
            HPI_ADAPTER_MODE_3 = 8,           // Only good for multichannel adapters
            HPI_ADAPTER_MODE_MULTICHANNEL = 9,
            HPI_ADAPTER_MODE_12OSTREAM = 10,
            HPI_ADAPTER_MODE_9OSTREAM = 11,
            HPI_ADAPTER_MODE_MONO = 12,
            HPI_ADAPTER_MODE_LOW_LATENCY = 13,
            HPI_ADAPTER_MODE_24OSTREAM = 14,
            HPI_ADAPTER_MODE_32OSTREAM = 15,     // all 32 outstreams as mono
        }


        /// <summary>
        /// The wQueryOrSet argument of HPI_AdapterSetModeEx, narrowed to UInt16.
        /// </summary>
        public enum HPI_ADAPTER_MODE_CMDS : uint
        {
            HPI_ADAPTER_MODE_SET = 0,
            HPI_ADAPTER_MODE_QUERY = 1,
        }

        /// <summary>
        /// Properties below the base use 1 to 5, and the rest are offsets from
        /// HPI_ADAPTER_PROPERTY_READONLYBASE. Changing that base moves all 22 derived members at
        /// once.
        /// </summary>
        public enum HPI_ADAPTER_PROPERTIES : uint
        {
            HPI_ADAPTER_PROPERTY_ERRATA_1 = 1,
            HPI_ADAPTER_PROPERTY_GROUPING = 2,
            HPI_ADAPTER_PROPERTY_ENABLE_SSX2 = 3,
            HPI_ADAPTER_PROPERTY_SSX2_SETTING = 4,
            HPI_ADAPTER_PROPERTY_IRQ_RATE = 5,
            HPI_ADAPTER_PROPERTY_READONLYBASE = 256,
            HPI_ADAPTER_PROPERTY_LATENCY = (HPI_ADAPTER_PROPERTY_READONLYBASE + 0),//256
            HPI_ADAPTER_PROPERTY_GRANULARITY = (HPI_ADAPTER_PROPERTY_READONLYBASE + 1),//257
            HPI_ADAPTER_PROPERTY_CURCHANNELS = (HPI_ADAPTER_PROPERTY_READONLYBASE + 2),//258
            HPI_ADAPTER_PROPERTY_SOFTWARE_VERSION = (HPI_ADAPTER_PROPERTY_READONLYBASE + 3),//259
            HPI_ADAPTER_PROPERTY_MAC_ADDRESS_MSB = (HPI_ADAPTER_PROPERTY_READONLYBASE + 4),//260
            HPI_ADAPTER_PROPERTY_MAC_ADDRESS_LSB = (HPI_ADAPTER_PROPERTY_READONLYBASE + 5),//261
            HPI_ADAPTER_PROPERTY_EXTENDED_ADAPTER_TYPE = (HPI_ADAPTER_PROPERTY_READONLYBASE + 6),//262
            HPI_ADAPTER_PROPERTY_LOGTABLEN = (HPI_ADAPTER_PROPERTY_READONLYBASE + 7),//263
            HPI_ADAPTER_PROPERTY_LOGTABBEG = (HPI_ADAPTER_PROPERTY_READONLYBASE + 8),//264
            HPI_ADAPTER_PROPERTY_IP_ADDRESS = (HPI_ADAPTER_PROPERTY_READONLYBASE + 9),//265
            HPI_ADAPTER_PROPERTY_BUFFER_UPDATE_COUNT = (HPI_ADAPTER_PROPERTY_READONLYBASE + 10),//266
            HPI_ADAPTER_PROPERTY_INTERVAL = (HPI_ADAPTER_PROPERTY_READONLYBASE + 11),//267
            HPI_ADAPTER_PROPERTY_CAPS1 = (HPI_ADAPTER_PROPERTY_READONLYBASE + 12),//268
            HPI_ADAPTER_PROPERTY_CAPS2 = (HPI_ADAPTER_PROPERTY_READONLYBASE + 13),//269
            HPI_ADAPTER_PROPERTY_SYNC_HEADER_CONNECTIONS = (HPI_ADAPTER_PROPERTY_READONLYBASE + 14),//270
            HPI_ADAPTER_PROPERTY_SUPPORTS_SSX2 = (HPI_ADAPTER_PROPERTY_READONLYBASE + 15),//271
            HPI_ADAPTER_PROPERTY_SUPPORTS_IRQ = (HPI_ADAPTER_PROPERTY_READONLYBASE + 16),//272
            HPI_ADAPTER_PROPERTY_SUPPORTS_FW_UPDATE = (HPI_ADAPTER_PROPERTY_READONLYBASE + 17),//273
            HPI_ADAPTER_PROPERTY_FIRMWARE_ID = (HPI_ADAPTER_PROPERTY_READONLYBASE + 18),//274
            HPI_ADAPTER_PROPERTY_OUTSTREAM_FORMATS_SUPPORTED = (HPI_ADAPTER_PROPERTY_READONLYBASE + 19),//275
            HPI_ADAPTER_PROPERTY_INSTREAM_FORMATS_SUPPORTED = (HPI_ADAPTER_PROPERTY_READONLYBASE + 20),//276
            HPI_ADAPTER_PROPERTY_STREAM_HOST_BUFFER_REQUIRED = (HPI_ADAPTER_PROPERTY_READONLYBASE + 21),//277
        }

        /// <summary>
        /// HPI_CHANNEL_MODE_LAST aliases the last mode, 6, so a range check is 1 &lt;= mode &lt;=
        /// LAST. A new mode needs LAST moved along with it.
        /// </summary>
        public enum HPI_CHANNEL_MODES : uint
        {
            HPI_CHANNEL_MODE_NORMAL = 1,
            HPI_CHANNEL_MODE_SWAP = 2,
            HPI_CHANNEL_MODE_LEFT_TO_STEREO = 3,
            HPI_CHANNEL_MODE_RIGHT_TO_STEREO = 4,
            HPI_CHANNEL_MODE_STEREO_TO_LEFT = 5,
            HPI_CHANNEL_MODE_STEREO_TO_RIGHT = 6,
            HPI_CHANNEL_MODE_LAST = HPI_CHANNEL_MODE_STEREO_TO_RIGHT
        }

        /// <summary>
        /// Control type codes for the wControlType of HPI_MixerGetControl and the pwControlType of
        /// HPI_MixerGetControlByIndex. The numbers 10, 12, 13 and 14 have no name here, so a value
        /// read back may match no member. AESEBUTX, AESEBURX, EQUALIZER and LAST_INDEX share values
        /// with other names, so Enum.ToString on those values may print either name.
        /// </summary>
        public enum HPI_CONTROLS : uint
        {
            HPI_CONTROL_GENERIC = 0,
            HPI_CONTROL_CONNECTION = 1,
            HPI_CONTROL_VOLUME = 2,
            HPI_CONTROL_METER = 3,
            HPI_CONTROL_MUTE = 4,
            HPI_CONTROL_MULTIPLEXER = 5,
            HPI_CONTROL_AESEBU_TRANSMITTER = 6,
            HPI_CONTROL_AESEBUTX = HPI_CONTROL_AESEBU_TRANSMITTER,
            HPI_CONTROL_AESEBU_RECEIVER = 7,
            HPI_CONTROL_AESEBURX = HPI_CONTROL_AESEBU_RECEIVER,
            HPI_CONTROL_LEVEL = 8,
            HPI_CONTROL_TUNER = 9,
            HPI_CONTROL_VOX = 11, // Gain is in dB units
            HPI_CONTROL_CHANNEL_MODE = 15,
            HPI_CONTROL_BITSTREAM = 16,
            HPI_CONTROL_SAMPLECLOCK = 17,
            HPI_CONTROL_MICROPHONE = 18,  // All mic/instrument features.
            HPI_CONTROL_PARAMETRIC_EQ = 19,
            HPI_CONTROL_EQUALIZER = HPI_CONTROL_PARAMETRIC_EQ,
            HPI_CONTROL_COMPANDER = 20,
            HPI_CONTROL_COBRANET = 21,
            HPI_CONTROL_TONEDETECTOR = 22,
            HPI_CONTROL_SILENCEDETECTOR = 23,
            HPI_CONTROL_PAD = 24,
            HPI_CONTROL_SRC = 25,
            HPI_CONTROL_UNIVERSAL = 26,
            HPI_CONTROL_LAST_INDEX = HPI_CONTROL_UNIVERSAL
        }

        /// <summary>
        /// Destination codes run 200 to 212 and never overlap the 100 to 116 source codes, so a
        /// node number alone shows which side of a route it names.
        /// </summary>
        public enum HPI_DESTNODES : uint
        {
            HPI_DESTNODE_NONE = 200,
            HPI_DESTNODE_ISTREAM = 201,
            HPI_DESTNODE_LINEOUT = 202,
            HPI_DESTNODE_AESEBU_OUT = 203,
            HPI_DESTNODE_RF = 204,
            HPI_DESTNODE_SPEAKER = 205,
            HPI_DESTNODE_COBRANET = 206,
            HPI_DESTNODE_ANALOG = 207,
            HPI_DESTNODE_RTP_SOURCE = 208,
            HPI_DESTNODE_AVB_STREAM = 209,
            HPI_DESTNODE_INTERNAL = 210,
            HPI_DESTNODE_BLULINK = 211,
            HPI_DESTNODE_AVB_AUDIO = 212,
            HPI_DESTNODE_LAST_INDEX = HPI_DESTNODE_AVB_AUDIO,
        }

        /// <summary>
        /// Status codes returned by the ushort imports, declared here as uint. The largest is 900,
        /// so every code fits in a ushort, and a comparison casts first; for example,
        /// (HPI_ERROR_CODES)status == HPI_ERROR_INVALID_HANDLE matches 111. Codes are grouped by
        /// hundreds: 1xx general, 2xx adapter, 3xx stream, 4xx controls and related, 6xx custom,
        /// 7xx waiting and 9xx backend.
        /// </summary>
        public enum HPI_ERROR_CODES : uint
        {
            HPI_ERROR_INVALID_TYPE = 100,
            HPI_ERROR_INVALID_OBJ = 101,
            HPI_ERROR_INVALID_FUNC = 102,
            HPI_ERROR_INVALID_OBJ_INDEX = 103,
            HPI_ERROR_OBJ_NOT_OPEN = 104,
            HPI_ERROR_OBJ_ALREADY_OPEN = 105,
            HPI_ERROR_INVALID_RESOURCE = 106,
            HPI_ERROR_INVALID_RESPONSE = 108,
            HPI_ERROR_PROCESSING_MESSAGE = 109,
            HPI_ERROR_NETWORK_TIMEOUT = 110,
            HPI_ERROR_INVALID_HANDLE = 111,
            HPI_ERROR_UNIMPLEMENTED = 112,
            HPI_ERROR_NETWORK_TOO_MANY_CLIENTS = 113,
            HPI_ERROR_RESPONSE_BUFFER_TOO_SMALL = 114,
            HPI_ERROR_RESPONSE_MISMATCH = 115,
            HPI_ERROR_CONTROL_CACHING = 116,
            HPI_ERROR_MESSAGE_BUFFER_TOO_SMALL = 117,


            /* Adapter Errors */
            HPI_ERROR_BAD_ADAPTER = 201,
            HPI_ERROR_BAD_ADAPTER_NUMBER = 202,
            HPI_ERROR_DUPLICATE_ADAPTER_NUMBER = 203,
            HPI_ERROR_DSP_BOOTLOAD = 204,
            HPI_ERROR_DSP_FILE_NOT_FOUND = 206,
            HPI_ERROR_DSP_HARDWARE = 207,
            HPI_ERROR_MEMORY_ALLOC = 208,
            HPI_ERROR_PLD_LOAD = 209,
            HPI_ERROR_DSP_FILE_FORMAT = 210,
            HPI_ERROR_DSP_FILE_ACCESS_DENIED = 211,
            HPI_ERROR_DSP_FILE_NO_HEADER = 212,
            HPI_ERROR_DSP_SECTION_NOT_FOUND = 214,
            HPI_ERROR_DSP_FILE_OTHER_ERROR = 215,
            HPI_ERROR_DSP_FILE_SHARING_VIOLATION = 216,
            HPI_ERROR_DSP_FILE_NULL_HEADER = 217,
            HPI_ERROR_DSP_0 = 218,
            HPI_ERROR_DSP_1 = 219,
            HPI_ERROR_BAD_CHECKSUM = 221,
            HPI_ERROR_BAD_SEQUENCE = 222,
            HPI_ERROR_FLASH_ERASE = 223,
            HPI_ERROR_FLASH_PROGRAM = 224,
            HPI_ERROR_FLASH_VERIFY = 225,
            HPI_ERROR_FLASH_TYPE = 226,
            HPI_ERROR_FLASH_START = 227,
            HPI_ERROR_FLASH_READ = 228,
            HPI_ERROR_FLASH_READ_NO_FILE = 229,
            HPI_ERROR_FLASH_SIZE = 230,
            HPI_ERROR_RESERVED_1 = 290,

            /* Stream groups/linking errors */
            HPI_ERROR_INVALID_FORMAT = 301,
            HPI_ERROR_INVALID_SAMPLERATE = 302,
            HPI_ERROR_INVALID_CHANNELS = 303,
            HPI_ERROR_INVALID_BITRATE = 304,
            HPI_ERROR_INVALID_DATASIZE = 305,
            HPI_ERROR_INVALID_DATA_POINTER = 308,
            HPI_ERROR_INVALID_PACKET_ORDER = 309,
            HPI_ERROR_INVALID_OPERATION = 310,   // valid parameters, invalid for device/module/whatever
            HPI_ERROR_INCOMPATIBLE_SAMPLERATE = 311,
            HPI_ERROR_BAD_ADAPTER_MODE = 312,
            HPI_ERROR_TOO_MANY_CAPABILITY_CHANGE_ATTEMPTS = 313,
            HPI_ERROR_NO_INTERADAPTER_GROUPS = 314,
            HPI_ERROR_NO_INTERDSP_GROUPS = 315,
            HPI_ERROR_WAIT_CANCELLED = 316,
            HPI_ERROR_INVALID_STRING = 317,
            HPI_ERROR_HOST_BUFFER_NOT_ALLOCATED = 317,  ///< no host buffer allocated or pointer is NULL

            /* Mixer Control Errors */
            HPI_ERROR_INVALID_NODE = 400,
            HPI_ERROR_INVALID_CONTROL = 401,
            HPI_ERROR_INVALID_CONTROL_VALUE = 402,
            HPI_ERROR_INVALID_CONTROL_ATTRIBUTE = 403,
            HPI_ERROR_CONTROL_DISABLED = 404,
            HPI_ERROR_CONTROL_I2C_MISSING_ACK = 405,
            HPI_ERROR_I2C_MISSING_ACK = HPI_ERROR_CONTROL_I2C_MISSING_ACK,
            HPI_ERROR_CONTROL_NOT_READY = 407,
            HPI_ERROR_NVMEM_BUSY = 450,
            HPI_ERROR_NVMEM_FULL = 451,
            HPI_ERROR_NVMEM_FAIL = 452,
            HPI_ERROR_I2C_BAD_ADR = 460,

            /// <summary>
            /// The codes 470 to 474 are named for the type, count, role and size arguments of the
            /// HPI_Object_* calls.
            /// </summary>
            HPI_ERROR_ENTITY_TYPE_MISMATCH = 470,
            HPI_ERROR_ENTITY_ITEM_COUNT = 471,
            HPI_ERROR_ENTITY_TYPE_INVALID = 472,
            HPI_ERROR_ENTITY_ROLE_INVALID = 473,
            HPI_ERROR_ENTITY_SIZE_MISMATCH = 474,

            HPI_ERROR_CUSTOM = 600,

            /* HPI_Notification_Wait() and HPI_AsyncEventGet() error codes */
            HPI_ERROR_MUTEX_TIMEOUT = 700,
            HPI_ERROR_WAIT_TIMEOUT = 701,
            HPI_ERROR_WAIT_INTERRUPTED = 702,

            /* Driver/DSP Codes */
            HPI_ERROR_BACKEND_BASE = 900,
            /// <summary>
            /// Defined relative to the backend base, so it is 900 now and would move if that base
            /// changed.
            /// </summary>
            HPI_ERROR_DSP_COMMUNICATION = HPI_ERROR_BACKEND_BASE + 0,

        }

        /// <summary>
        /// Codes for the wFormat field of HPI_FORMAT and the wFormat argument of HPI_FormatCreate.
        /// The values 0 to 17 are contiguous, and 65535 stands apart from them.
        /// </summary>
        public enum HPI_FORMATS : uint
        {
            HPI_FORMAT_MIXER_NATIVE = 0,
            HPI_FORMAT_PCM8_UNSIGNED = 1,
            HPI_FORMAT_PCM16_SIGNED = 2,
            HPI_FORMAT_MPEG_L1 = 3,
            HPI_FORMAT_MPEG_L2 = 4,
            HPI_FORMAT_MPEG_L3 = 5,
            HPI_FORMAT_DOLBY_AC2 = 6,
            HPI_FORMAT_DOLBY_AC3 = 7,
            HPI_FORMAT_PCM16_BIGENDIAN = 8,
            HPI_FORMAT_AA_TAGIT1_HITS = 9,// Audio Analyzer Tag-it 1 sound hits format
            HPI_FORMAT_AA_TAGIT1_INSERTS = 10,// Audio Analyzer Tag-it 1 sound inserts format
            HPI_FORMAT_PCM32_SIGNED = 11,
            HPI_FORMAT_RAW_BITSTREAM = 12,
            HPI_FORMAT_AA_TAGIT1_HITS_EX1 = 13,// Audio Analyzer Tag-it 1 sound hits format with extra bits
            HPI_FORMAT_PCM32_FLOAT = 14,
            HPI_FORMAT_PCM24_SIGNED = 15,
            HPI_FORMAT_OEM1 = 16,
            HPI_FORMAT_OEM2 = 17,
            HPI_FORMAT_UNDEFINED = 65535,
        }

        /// <summary>
        /// The values skip 7 and 9, so a loop over 1 to LAST meets two numbers with no name.
        /// Stepping dwIndex of HPI_SampleClock_QuerySource avoids that problem.
        /// </summary>
        public enum HPI_SAMPLECLOCK_SOURCES : uint
        {
            HPI_SAMPLECLOCK_SOURCE_LOCAL = 1,
            HPI_SAMPLECLOCK_SOURCE_AESEBU_SYNC = 2,
            HPI_SAMPLECLOCK_SOURCE_WORD = 3,
            HPI_SAMPLECLOCK_SOURCE_WORD_HEADER = 4,
            HPI_SAMPLECLOCK_SOURCE_SMPTE = 5,
            HPI_SAMPLECLOCK_SOURCE_AESEBU_INPUT = 6,
            HPI_SAMPLECLOCK_SOURCE_NETWORK = 8,
            HPI_SAMPLECLOCK_SOURCE_PREV_MODULE = 10,
            HPI_SAMPLECLOCK_SOURCE_BLULINK = 11,
            /* When adding sources, also update HPI_SAMPLECLOCK_SOURCE_LAST */
            HPI_SAMPLECLOCK_SOURCE_LAST = HPI_SAMPLECLOCK_SOURCE_BLULINK
        }

        /// <summary>
        /// Source codes 100 to 116, used as the wSrcNodeType of the mixer lookups and by the
        /// multiplexer source calls, narrowed to UInt16.
        /// </summary>
        public enum HPI_SOURCENODES : uint
        {
            HPI_SOURCENODE_NONE = 100,
            HPI_SOURCENODE_OSTREAM = 101,
            HPI_SOURCENODE_LINEIN = 102,
            HPI_SOURCENODE_AESEBU_IN = 103,
            HPI_SOURCENODE_TUNER = 104,
            HPI_SOURCENODE_RF = 105,
            HPI_SOURCENODE_CLOCK_SOURCE = 106,
            HPI_SOURCENODE_RAW_BITSTREAM = 107,
            HPI_SOURCENODE_MICROPHONE = 108,
            HPI_SOURCENODE_COBRANET = 109,
            HPI_SOURCENODE_ANALOG = 110,
            HPI_SOURCENODE_ADAPTER = 111,
            HPI_SOURCENODE_RTP_DESTINATION = 112,
            HPI_SOURCENODE_INTERNAL = 113,
            HPI_SOURCENODE_AVB_STREAM = 114,
            HPI_SOURCENODE_BLULINK = 115,
            HPI_SOURCENODE_AVB_AUDIO = 116,
            HPI_SOURCENODE_LAST_INDEX = HPI_SOURCENODE_AVB_AUDIO
        }

        /// <summary>
        /// Compared with the UInt16 pwState of the two GetInfoEx calls after a cast. Only 1 to 6
        /// are named, and 0 matches no member.
        /// </summary>
        public enum HPI_STREAM_STATES : uint
        {
            HPI_STATE_STOPPED = 1,
            HPI_STATE_PLAYING = 2,
            HPI_STATE_RECORDING = 3,
            HPI_STATE_DRAINED = 4,
            HPI_STATE_SINEGEN = 5,
            HPI_STATE_WAIT = 6
        }

        /// <summary>
        /// HPI_TUNER_BAND_TV and HPI_TUNER_BAND_LAST are aliases of 3 and 10, so only 10 distinct
        /// numbers are named.
        /// </summary>
        public enum HPI_TUNER_BAND : uint
        {
            // AM and FM are ttreated as two bands, HPI_TUNER_MODE_RSS applies.
            HPI_TUNER_BAND_AM = 1,
            HPI_TUNER_BAND_FM = 2, // Mono FM

            // NTSC used in US, Canada etc
            HPI_TUNER_BAND_TV_NTSC_M = 3,
            HPI_TUNER_BAND_TV = HPI_TUNER_BAND_TV_NTSC_M,// for backwards compatibility

            HPI_TUNER_BAND_FM_STEREO = 4, // FM with stereo

            // Aux channel used for band scanning, really only useful to HPI driver
            HPI_TUNER_BAND_AUX = 5,
            HPI_TUNER_BAND_TV_PAL_BG = 6,
            HPI_TUNER_BAND_TV_PAL_I = 7,
            HPI_TUNER_BAND_TV_PAL_DK = 8,
            HPI_TUNER_BAND_TV_SECAM_L = 9,
            HPI_TUNER_BAND_DAB = 10,
            HPI_TUNER_BAND_LAST = HPI_TUNER_BAND_DAB //10/* update HPI_TUNER_BAND_LAST to last in list when adding bands */
        }

        public enum HPI_TUNER_MODES : uint
        {
            HPI_TUNER_MODE_RSS = 1,
            HPI_TUNER_MODE_RDS = 2,
        }

        /// <summary>
        /// The RSS and RDS values reuse 0 and 1, so a value alone does not identify its mode. The
        /// nMode passed to HPI_Tuner_SetMode or HPI_Tuner_GetMode decides how it is read.
        /// </summary>
        public enum HPI_TUNER_MODE_VALUES : uint
        {
            HPI_TUNER_MODE_RSS_DISABLE = 0,
            HPI_TUNER_MODE_RSS_ENABLE = 1,
            HPI_TUNER_MODE_RDS_DISABLE = 0,
            HPI_TUNER_MODE_RDS_RDS = 1,
            HPI_TUNER_MODE_RDS_RBDS = 2,
        }

        /// <summary>
        /// Single-bit masks that can be combined; for example, 0x1000 | 0x2000 = 0x3000 has both
        /// PLL locked and FM stereo set. Declaration order is not numeric order, so 0x0800 comes
        /// last.
        /// </summary>
        public enum HPI_TUNER_STATUS_BITS : uint
        {
            HPI_TUNER_VIDEO_COLOR_PRESENT = 0x0001,
            HPI_TUNER_VIDEO_IS_60HZ = 0x0020,
            HPI_TUNER_VIDEO_HORZ_SYNC_MISSING = 0x0040,
            HPI_TUNER_VIDEO_STATUS_VALID = 0x0100,
            HPI_TUNER_DIGITAL = 0x0200,
            HPI_TUNER_MULTIPROGRAM = 0x0400,
            HPI_TUNER_PLL_LOCKED = 0x1000,
            HPI_TUNER_FM_STEREO = 0x2000,
            HPI_TUNER_FW_LOAD = 0x0800,
        }

        /** Flag values
        These bit fields can be ORd together. */
        public enum e_entity_flag_values : uint
        {
            /// <summary>
            /// Bits 0 to 3. Writeable and readable together give 3, and all four flags together
            /// give 15.
            /// </summary>
            entity_flag_writeable = (1 << 0),  //used by constructor calls
            entity_flag_readable = (1 << 1),  //in structure return status
            entity_flag_volatile = (1 << 2),  //in structure return status
            entity_flag_volatile_info = (1 << 3),  //in structure return status
        }

        /** Entity roles
        Used to select which attribute is referred to by a message to or response from housekeeper   */
        public enum e_entity_role : uint
        {
            /// <summary>
            /// Members after this one count up implicitly, from entity_role_value at 1 to
            /// entity_role_ at 7. Inserting a member would renumber every later one and change the
            /// role numbers sent to HPI_Object_GetInfo.
            /// </summary>
            entity_role_null = 0,
            entity_role_value,
            entity_role_classname,
            entity_role_units,
            entity_role_flags,
            entity_role_range,
            entity_role_mapping,
            entity_role_,
        }

        /** Types of resource data.
        Inline values are preferred because they require less overhead.
        Templates allow complex entities to be represented, where constituent entities are packed.
        Templates should be placed at fixed (but compilerchosen?) addresses.
         */
        public enum e_entity_type : uint
        {
            /// <summary>
            /// Later members count up implicitly: sequence 1, reference 2, int 3, up to boolean at
            /// 11. These numbers go out as the type argument of HPI_Object_GetValue,
            /// HPI_Object_SetValue and HPI_Object_GetInfo, so inserting a member would change what
            /// the driver receives.
            /// </summary>
            entity_type_null = 0,

            // structures of data, effectively a template for referencing below.
            entity_type_sequence,

            // value is pointer to other data
            entity_type_reference,

            // inline values follow
            entity_type_int,
            entity_type_float,
            entity_type_double,
            entity_type_cstring,
            entity_type_octet,
            entity_type_ip4_address,
            entity_type_ip6_address,
            entity_type_mac_address,
            entity_type_boolean,
            /// <summary>
            /// At 12, this is one past the last real type, so a valid type t satisfies t &lt;
            /// LAST_ENTITY_TYPE.
            /// </summary>
            LAST_ENTITY_TYPE
        }

        #endregion ADAPTER ENUMS


    }
}
