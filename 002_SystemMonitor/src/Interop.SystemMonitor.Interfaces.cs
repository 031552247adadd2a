/*
 * Declares the managed COM types for the System Monitor control. The IUnknown-based interfaces
 * call native vtable slots in declaration order, the IDispatch ones call by DispId, and each
 * coclass interface lets new create the class named in its CoClass attribute. A caller creates the
 * control, adds counters with AddCounter or Counters.Add, calls CollectSample and reads each
 * counter with GetValue or GetStatistics, as the example program does. Events reach handlers
 * through DISystemMonitorEvents_Event and its event provider; the struct and enums give native
 * data shapes and constants.
 */
namespace SystemMonitor
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// The counter's IUnknown interface. CounterItemClass implements these members explicitly,
    /// without PreserveSig, so a failure HRESULT through this interface is thrown.
    /// </summary>
    [ComImport, Guid("771A9520-EE28-11CE-941E-008029004347"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICounterItem
    {
        /// <summary>
        /// InternalCall with the Runtime code type means the runtime supplies the body, which
        /// forwards to the COM slot; each method of the IUnknown-based interfaces here carries it.
        /// Value and Status both return through out parameters.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetValue(out double Value, out int Status);
        /// <summary>
        /// Returns the maximum, minimum and average in one call, with a single Status for all
        /// three.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStatistics(out double Max, out double Min, out double Avg, out int Status);
    }

    /// <summary>
    /// Coclass interface: new CounterItem() creates CounterItemClass.
    /// </summary>
    [ComImport, Guid("C08C4FF2-0E2E-11CF-942C-008029004347"), CoClass(typeof(CounterItemClass))]
    public interface CounterItem : DICounterItem
    {
    }

    /// <summary>
    /// Extends ICounterItem. The inherited members are declared again, because a vtable interface
    /// lists every slot, the base's first.
    /// </summary>
    [ComImport, Guid("EEFCD4E1-EA1C-4435-B7F4-E341BA03B4F9"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICounterItem2 : ICounterItem
    {
        /// <summary>
        /// new hides the base member of the same name, so a call through ICounterItem2 binds to
        /// these declarations and their slots.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetValue(out double Value, out int Status);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetStatistics(out double Max, out double Min, out double Avg, out int Status);
        /// <summary>
        /// Reads one stored value at iIndex; iWhich selects the kind of data, and the native
        /// VARIANT comes back as object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDataAt([In] int iIndex, [In] SysmonDataType iWhich, [MarshalAs(UnmanagedType.Struct)] out object pVariant);
    }

    /// <summary>
    /// Shares ICounterItem2's GUID; new CounterItem2() creates CounterItem2Class.
    /// </summary>
    [ComImport, Guid("EEFCD4E1-EA1C-4435-B7F4-E341BA03B4F9"), CoClass(typeof(CounterItem2Class))]
    public interface CounterItem2 : ICounterItem2
    {
    }

    /// <summary>
    /// The control's counters, with the DispIds that CountersClass gives them.
    /// </summary>
    [ComImport, Guid("79167962-28FC-11CF-942F-008029004347"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ICounters
    {
        /// <summary>
        /// DispId -4 is DISPID_NEWENUM; the custom marshaler wraps the returned IEnumVARIANT as an
        /// IEnumerator, so foreach can walk the counters.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Takes a counter path as a BSTR, such as the one the example passes to AddCounter, and
        /// returns the new item.
        /// </summary>
        [DispId(1610743811)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CounterItem Add([In, MarshalAs(UnmanagedType.BStr)] string pathname);
        /// <summary>
        /// index travels as a VARIANT, so the runtime type of the object passed decides the VARIANT
        /// type the control receives.
        /// </summary>
        [DispId(1610743812)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
    }

    /// <summary>
    /// Coclass interface for CountersClass, sharing ICounters' GUID.
    /// </summary>
    [ComImport, Guid("79167962-28FC-11CF-942F-008029004347"), CoClass(typeof(CountersClass))]
    public interface Counters : ICounters
    {
    }

    /// <summary>
    /// The control's log files, with the DispIds that LogFilesClass gives them.
    /// </summary>
    [ComImport, Guid("6A2A97E6-6851-41EA-87AD-2A8225335865"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILogFiles
    {
        /// <summary>
        /// Same enumeration scheme as ICounters: DISPID_NEWENUM, wrapped so foreach walks the log
        /// files.
        /// </summary>
        [DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator GetEnumerator();
        /// <summary>
        /// Adds a log file by path and returns it as LogFileItem, an interface with no members
        /// declared here.
        /// </summary>
        [DispId(0x60020003)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LogFileItem Add([In, MarshalAs(UnmanagedType.BStr)] string pathname);
        /// <summary>
        /// As with ICounters.Remove, the index goes as a VARIANT built from the object's runtime
        /// type.
        /// </summary>
        [DispId(0x60020004)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
    }

    [ComImport, Guid("6A2A97E6-6851-41EA-87AD-2A8225335865"), CoClass(typeof(LogFilesClass))]
    public interface LogFiles : ILogFiles
    {
    }

    /// <summary>
    /// A log file item (ILogFileItem), as LogFilesClass.Add returns it. Its class is
    /// 16EC5BE8-DF93-4237-94E4-9EE918111D71.
    /// </summary>
    [ComImport, Guid("D6B518DD-05C7-418A-89E6-4F9CE8C6841E")]
    public interface LogFileItem
    {
    }

    /// <summary>
    /// The control's IUnknown interface, which SystemMonitorClass implements explicitly.
    /// </summary>
    [ComImport, Guid("194EB241-C32C-11CF-9398-00AA00A3DDEA"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISystemMonitor
    {
        /// <summary>
        /// The example calls this after AddCounter and before GetValue, so the value it prints
        /// comes from a collected sample.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CollectSample();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void UpdateGraph();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BrowseCounters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DisplayProperties();
        /// <summary>
        /// Fetches an existing counter by position and returns it through ppICounter, the same way
        /// AddCounter returns a new one.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Counter([In] int iIndex, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        /// <summary>
        /// The example subscribes to OnCounterAdded before calling this, so its handler prints the
        /// index the event reports.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddCounter([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        /// <summary>
        /// Takes the counter item itself, not its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeleteCounter([In, MarshalAs(UnmanagedType.Interface)] ICounterItem pCtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Paste();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reset();
    }

    /// <summary>
    /// Extends ISystemMonitor; the inherited members come first again, in the base's order.
    /// </summary>
    [ComImport, Guid("08E3206A-5FD2-4FDE-A8A5-8CB3B63D2677"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ISystemMonitor2 : ISystemMonitor
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void CollectSample();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void UpdateGraph();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void BrowseCounters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DisplayProperties();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Counter([In] int iIndex, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void AddCounter([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void DeleteCounter([In, MarshalAs(UnmanagedType.Interface)] ICounterItem pCtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Paste();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void Reset();
        /// <summary>
        /// First slot past ISystemMonitor's ten; reordering or dropping any declaration above would
        /// send every later call to the wrong native slot. With no MarshalAs, a bool in a COM
        /// interface method goes as VARIANT_BOOL.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ScaleToFit(bool bSelectedCountersOnly);
        /// <summary>
        /// The file type travels as the SysmonFileType enum's integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveAs([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Relog([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType, int iFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ClearData();
        /// <summary>
        /// A DateTime out parameter is marshalled from an OLE Automation DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LogSourceStartTime(out DateTime pDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LogSourceStopTime(out DateTime pDate);
        /// <summary>
        /// Both times go in as DATEs; GetLogViewRange hands the pair back the same way.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLogViewRange([In] DateTime StartTime, [In] DateTime StopTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetLogViewRange(out DateTime StartTime, out DateTime StopTime);
        /// <summary>
        /// fLock is a VARIANT_BOOL as well; eBatchReason goes as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BatchingLock([In] bool fLock, [In] SysmonBatchReason eBatchReason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string bstrSettingFileName);
    }

    /// <summary>
    /// Coclass interface for SystemMonitor2Class over ISystemMonitor2.
    /// </summary>
    [ComImport, Guid("08E3206A-5FD2-4FDE-A8A5-8CB3B63D2677"), CoClass(typeof(SystemMonitor2Class))]
    public interface SystemMonitor2 : ISystemMonitor2
    {
    }

    /// <summary>
    /// Joins DISystemMonitor with the event interface, so one object created with new
    /// SystemMonitor() can be both called and subscribed to.
    /// </summary>
    [ComImport, Guid("13D73D81-C32E-11CF-9398-00AA00A3DDEA"), CoClass(typeof(SystemMonitorClass))]
    public interface SystemMonitor : DISystemMonitor, DISystemMonitorEvents_Event
    {
    }

    /// <summary>
    /// The control's events for .NET. Subscribing on the control makes the runtime create a
    /// DISystemMonitorEvents_EventProvider over it, which advises a sink on DISystemMonitorEvents.
    /// </summary>
    [ComEventInterface(typeof(DISystemMonitorEvents), typeof(DISystemMonitorEvents_EventProvider)), ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface DISystemMonitorEvents_Event
    {
        /// <summary>
        /// Each event's add and remove go to DISystemMonitorEvents_EventProvider's explicit
        /// accessors, which call its add_ and remove_ methods.
        /// </summary>
        event DISystemMonitorEvents_OnCounterSelectedEventHandler OnCounterSelected;
        event DISystemMonitorEvents_OnCounterAddedEventHandler OnCounterAdded;
        event DISystemMonitorEvents_OnCounterDeletedEventHandler OnCounterDeleted;
        event DISystemMonitorEvents_OnSampleCollectedEventHandler OnSampleCollected;
        event DISystemMonitorEvents_OnDblClickEventHandler OnDblClick;
    }

    /// <summary>
    /// OLE's property page interface. The three property page classes implement its members in
    /// this order, which is the vtable's.
    /// </summary>
    [ComImport, Guid("01E44665-24AC-101B-84ED-08002B2EC713"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyPage2
    {
        /// <summary>
        /// Hands the page its site, an interface with no members declared here.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// The parent window arrives by ref as a RemotableHandle under the wireHWND alias, pRect
        /// gives the page's area, and bModal is an int flag.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Activate([In, ComAliasName("SystemMonitor.wireHWND")] ref RemotableHandle hWndParent, [In] ref RECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Deactivate();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetPageInfo(out PROPPAGEINFO pPageInfo);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Move([In] ref RECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        /// <summary>
        /// The message goes by ref as an MSG struct.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void TranslateAccelerator([In] ref MSG pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EditProperty([In] int dispID);
    }

    /// <summary>
    /// Only passed to SetPageSite; no member is called through it here.
    /// </summary>
    [ComImport, Guid("B196B28C-BAB4-101A-B69C-00AA00341D07"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPropertyPageSite
    {
    }

    /// <summary>
    /// The three page interfaces share IPropertyPage2's GUID and differ only in their coclass, so
    /// new on each creates a different page class.
    /// </summary>
    [ComImport, Guid("01E44665-24AC-101B-84ED-08002B2EC713"), CoClass(typeof(AppearPropPageClass))]
    public interface AppearPropPage : IPropertyPage2
    {
    }

    [ComImport, Guid("01E44665-24AC-101B-84ED-08002B2EC713"), CoClass(typeof(CounterPropPageClass))]
    public interface CounterPropPage : IPropertyPage2
    {
    }

    [ComImport, Guid("01E44665-24AC-101B-84ED-08002B2EC713"), CoClass(typeof(SourcePropPageClass))]
    public interface SourcePropPage : IPropertyPage2
    {
    }

    /// <summary>
    /// The union inside RemotableHandle: both members share offset 0.
    /// </summary>
    [StructLayout(LayoutKind.Explicit, Pack=4)]
    public struct __MIDL_IWinTypes_0009
    {
        /// <summary>
        /// With Pack=4 and both ints at offset 0, the union is 4 bytes; hInproc and hRemote read
        /// the same value.
        /// </summary>
        [FieldOffset(0)]
        public int hInproc;
        [FieldOffset(0)]
        public int hRemote;
    }

    /// <summary>
    /// Values start at 1, so default(DisplayTypeConstants), which is 0, names no member.
    /// </summary>
    public enum DisplayTypeConstants
    {
        sysmonLineGraph = 1,
        sysmonHistogram = 2,
        sysmonReport = 3,
        sysmonChartArea = 4,
        sysmonChartStackedArea = 5
    }

    /// <summary>
    /// sysmonNullDataSource is -1 and the rest start at 1, so a zeroed field is neither a member
    /// nor the null source.
    /// </summary>
    public enum DataSourceTypeConstants
    {
        sysmonNullDataSource = -1,
        sysmonCurrentActivity = 1,
        sysmonLogFiles = 2,
        sysmonSqlLog = 3
    }
}
