/*
 * Declares managed views of two COM dispatch interfaces, one holding commands and one listing the
 * events the component raises, plus one delegate per event. Every method is called late through
 * IDispatch, chosen by the number in its DispId attribute, so the runtime supplies each call and
 * no managed body exists. The delegates repeat the event methods' parameter lists one for one.
 */
namespace SystemMonitor
{
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Its methods are reached by DispIds 1 to 5, so those ids, not the method names or their
    /// order, must match what the caller sends.
    /// </summary>
    [Guid("84979930-4AB3-11CF-943A-008029004347"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), ComImport]
    public interface DISystemMonitorEvents
    {
        [DispId(1), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCounterSelected([In] int iIndex);
        [DispId(2), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCounterAdded([In] int iIndex);
        [DispId(3), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnCounterDeleted([In] int iIndex);
        [DispId(4), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnSampleCollected();
        [DispId(5), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void OnDblClick([In] int index);
    }

    /// <summary>
    /// Because this interface is IDispatch-only, declaration order does not matter. Relog (0x44,
    /// which is 68) can sit before ClearData (0x41, which is 65) without changing any call.
    /// </summary>
    [Guid("13D73D81-C32E-11CF-9398-00AA00A3DDEA"), ComImport, DefaultMember("Counters"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface DISystemMonitor
    {
        /// <summary>
        /// DispIds mix decimal and hex. The ids 20 and 21 here are decimal, and the next one, 0x16,
        /// is 22, which continues the run.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void CollectSample();
        [DispId(21), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void UpdateGraph();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BrowseCounters();
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void DisplayProperties();
        /// <summary>
        /// TypeLibFuncFlags.FHidden only hides the member from type browsers; it can
        /// still be called.
        /// </summary>
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void Counter([In] int iIndex, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        /// <summary>
        /// The path goes across as a BSTR, and the new counter comes back as a COM interface
        /// through the out parameter.
        /// </summary>
        [DispId(0x19), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void AddCounter([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        /// <summary>
        /// 0x20 is 32, not 20, so this id does not clash with CollectSample's decimal 20. The ids
        /// jump from 25 to 32 here.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        void DeleteCounter([In, MarshalAs(UnmanagedType.Interface)] ICounterItem pCtr);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Paste();
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Copy();
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Reset();
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ScaleToFit(bool bSelectedCountersOnly);
        /// <summary>
        /// The file name is marshaled as a BSTR, and the format is picked by the SysmonFileType
        /// value. Relog below takes the same pair plus an int filter.
        /// </summary>
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SaveAs([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType);
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void Relog([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType, int iFilter);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void ClearData();
        /// <summary>
        /// The out DateTime values here and in the view-range methods are marshaled as COM DATE
        /// values.
        /// </summary>
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LogSourceStartTime(out DateTime pDate);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LogSourceStopTime(out DateTime pDate);
        /// <summary>
        /// Both ends of the range are set in one call, and GetLogViewRange returns them the same
        /// way through two out parameters.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void SetLogViewRange([In] DateTime StartTime, [In] DateTime StopTime);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void GetLogViewRange(out DateTime StartTime, out DateTime StopTime);
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void BatchingLock([In] bool fLock, [In] SysmonBatchReason eBatchReason);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string bstrSettingFileName);
    }

    /// <summary>
    /// These delegates are ComVisible(false), so they stay out of any exported type library. Each
    /// matches one event method; this one takes the same int index as OnCounterAdded.
    /// </summary>
    [ComVisible(false)]
    public delegate void DISystemMonitorEvents_OnCounterAddedEventHandler([In] int iIndex);

    [ComVisible(false)]
    public delegate void DISystemMonitorEvents_OnCounterDeletedEventHandler([In] int iIndex);

    [ComVisible(false)]
    public delegate void DISystemMonitorEvents_OnCounterSelectedEventHandler([In] int iIndex);

    [ComVisible(false)]
    public delegate void DISystemMonitorEvents_OnDblClickEventHandler([In] int index);

    /// <summary>
    /// This is the only event delegate without parameters, matching OnSampleCollected.
    /// </summary>
    [ComVisible(false)]
    public delegate void DISystemMonitorEvents_OnSampleCollectedEventHandler();
}
