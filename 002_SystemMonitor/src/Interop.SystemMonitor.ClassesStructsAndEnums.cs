/*
 * Declares the managed side of a COM control that works with counters and log files. It covers
 * creatable class wrappers, the structs and enums their methods pass by value or by reference, and
 * one counter-item interface. No method has a managed body: each extern member is routed by the
 * runtime to the COM object behind the wrapper. For that reason the parameter types, marshaling
 * attributes, DispIds and member order here must match the native definitions exactly. The structs
 * cross the boundary as sequential layouts packed to 4 bytes, and the enums travel as plain
 * integers to SaveAs, Relog, BatchingLock and GetDataAt.
 */
namespace SystemMonitor
{
    using System;
    using System.Collections;
    using System.Diagnostics.CodeAnalysis;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Security;

    /// <summary>
    /// Creatable wrapper for a log-file collection: new LogFilesClass() creates the COM object from
    /// the class Guid, and Add, Remove and enumeration then all run against that one object.
    /// </summary>
    [ComImport, Guid("2735D9FD-F6B9-4F19-A5D9-E2D068584BC5"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class LogFilesClass : ILogFiles, LogFiles, IEnumerable
    {
        /// <summary>
        /// DispId -4 is the standard new-enum id. The custom marshaler wraps the returned
        /// IEnumVARIANT as an IEnumerator, which is what lets foreach walk the collection.
        /// FRestricted keeps the member out of scripting views.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        /// <summary>
        /// The path goes out as a BSTR, and the new item's interface pointer comes back wrapped as
        /// LogFileItem.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020003)]
        public virtual extern LogFileItem Add([In, MarshalAs(UnmanagedType.BStr)] string pathname);
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT, so index keeps the
        /// type of whatever the caller boxes; for example, a boxed int 1 arrives as VT_I4 with
        /// value 1.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(0x60020004)]
        public virtual extern void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
    }

    /// <summary>
    /// Native window-message layout, passed by ref to TranslateAccelerator. The fields are read by
    /// position with 4-byte packing, so their order and sizes must stay as declared.
    /// </summary>
    [ComConversionLoss, StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct MSG
    {
        [ComAliasName("SystemMonitor.wireHWND"), ComConversionLoss]
        public IntPtr hwnd;
        public uint message;
        [ComAliasName("SystemMonitor.UINT_PTR")]
        public uint wParam;
        [ComAliasName("SystemMonitor.LONG_PTR")]
        public int lParam;
        public uint time;
        /// <summary>
        /// pt is embedded inline, so its two ints sit at the end of the struct rather than as a
        /// pointer.
        /// </summary>
        public POINT pt;
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct POINT
    {
        public int x;
        public int y;
    }

    /// <summary>
    /// Filled through the out parameter of GetPageInfo. On return, the marshaler converts each
    /// LPWStr field from a native wide-string pointer into a managed string.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct PROPPAGEINFO
    {
        /// <summary>
        /// cb is the byte count of this structure as laid out natively, not a string or element
        /// count.
        /// </summary>
        public uint cb;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pszTitle;
        /// <summary>
        /// The field is named SIZE after its type and holds the two ints cx and cy inline.
        /// </summary>
        public SIZE SIZE;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pszDocString;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string pszHelpFile;
        public uint dwHelpContext;
    }

    /// <summary>
    /// Holds edge coordinates, not an origin plus a size: width is right minus left, so left 10 and
    /// right 110 give a width of 100. It is passed by ref to both Activate and Move.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RECT
    {
        public int left;
        public int top;
        public int right;
        public int bottom;
    }

    /// <summary>
    /// Wire form of a window handle, passed by ref to Activate under the wireHWND alias; fContext
    /// and the union u together make up the value.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct RemotableHandle
    {
        public int fContext;
        public __MIDL_IWinTypes_0009 u;
    }

    /// <summary>
    /// Zero is sysmonDefaultValue, so an unset field of this enum type reads as the default value
    /// type.
    /// </summary>
    public enum ReportValueTypeConstants
    {
        sysmonDefaultValue = 0,
        sysmonCurrentValue = 1,
        sysmonAverage = 2,
        sysmonMinimum = 3,
        sysmonMaximum = 4
    }

    [StructLayout(LayoutKind.Sequential, Pack=4)]
    public struct SIZE
    {
        public int cx;
        public int cy;
    }

    /// <summary>
    /// Creatable property-page wrapper. Its members carry no DispId, so they bind through the
    /// IPropertyPage2 contract that the class implements.
    /// </summary>
    [ComImport, Guid("0CF32AA1-7571-11D0-93C4-00AA00A3DDEA"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SourcePropPageClass : IPropertyPage2, SourcePropPage
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetPageSite([In, MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
        /// <summary>
        /// The parent handle and the page rectangle both go in by ref, so callers must pass
        /// variables, not temporaries.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Activate([In, ComAliasName("SystemMonitor.wireHWND")] ref RemotableHandle hWndParent, [In] ref RECT pRect, [In] int bModal);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Deactivate();
        /// <summary>
        /// The page description is returned by filling a PROPPAGEINFO, whose strings come back as
        /// managed copies.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetPageInfo(out PROPPAGEINFO pPageInfo);
        /// <summary>
        /// The count travels as cObjects, while ppUnk crosses by ref as one IUnknown-marshaled
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetObjects([In] uint cObjects, [In, MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Show([In] uint nCmdShow);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Move([In] ref RECT pRect);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void IsPageDirty();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Apply();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Help([In, MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
        /// <summary>
        /// The message goes by ref, so the MSG layout above must match what the native page reads.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TranslateAccelerator([In] ref MSG pMsg);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void EditProperty([In] int dispID);
    }

    /// <summary>
    /// Paired with the fLock flag in BatchingLock; sysmonBatchNone is 0 and so is also
    /// default(SysmonBatchReason).
    /// </summary>
    public enum SysmonBatchReason
    {
        sysmonBatchNone = 0,
        sysmonBatchAddFiles = 1,
        sysmonBatchAddCounters = 2,
        sysmonBatchAddFilesAutoCounters = 3
    }

    /// <summary>
    /// Numbering starts at 1, so default(SysmonDataType), which is 0, names no member. Always pass
    /// an explicit value as iWhich to GetDataAt.
    /// </summary>
    public enum SysmonDataType
    {
        sysmonDataAvg = 1,
        sysmonDataMin = 2,
        sysmonDataMax = 3,
        sysmonDataTime = 4,
        sysmonDataCount = 5
    }

    /// <summary>
    /// Values start at 1, so a zero-initialized SysmonFileType names no member; SaveAs and Relog
    /// both take one as their second argument.
    /// </summary>
    public enum SysmonFileType
    {
        sysmonFileHtml = 1,
        sysmonFileReport = 2,
        sysmonFileCsv = 3,
        sysmonFileTsv = 4,
        sysmonFileBlg = 5,
        sysmonFileRetiredBlg = 6,
        sysmonFileGif = 7
    }

    /// <summary>
    /// Creatable control wrapper bound through ISystemMonitor2, with no DispIds on its members.
    /// DefaultMember names Counters, which this class body does not declare, so it is reached
    /// through the implemented interfaces.
    /// </summary>
    [ComImport, Guid("7F30578C-5F38-4612-ACFE-6ED04C7B7AF8"), DefaultMember("Counters"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class SystemMonitor2Class : ISystemMonitor2, SystemMonitor2
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CollectSample();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateGraph();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowseCounters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisplayProperties();
        /// <summary>
        /// With TypeLibFuncFlags.FHidden the member stays callable but browsers and IntelliSense
        /// built from the type library hide it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Counter([In] int iIndex, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        /// <summary>
        /// The new item comes back only through the out parameter ppICounter, and bsPath is sent as
        /// a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void AddCounter([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        /// <summary>
        /// Deletion takes the item's interface rather than an index, so the caller needs the
        /// ICounterItem it got from AddCounter or Counter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DeleteCounter([In, MarshalAs(UnmanagedType.Interface)] ICounterItem pCtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Paste();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScaleToFit(bool bSelectedCountersOnly);
        /// <summary>
        /// The file name is marshaled as a BSTR, and the format is chosen by passing a
        /// SysmonFileType member as its integer value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Relog([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType, int iFilter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearData();
        /// <summary>
        /// DateTime out parameters are converted from the COM automation date type on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LogSourceStartTime(out DateTime pDate);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LogSourceStopTime(out DateTime pDate);
        /// <summary>
        /// Start and stop go in that order here, and GetLogViewRange returns them in the same order
        /// in one call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLogViewRange([In] DateTime StartTime, [In] DateTime StopTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLogViewRange(out DateTime StartTime, out DateTime StopTime);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BatchingLock([In] bool fLock, [In] SysmonBatchReason eBatchReason);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string bstrSettingFileName);
    }

    /// <summary>
    /// Control wrapper that also raises events. ComSourceInterfaces lists DISystemMonitorEvents in
    /// a string whose entries are separated and ended by null characters, and the runtime uses that
    /// list to find the outgoing interface for the events below. FHidden on the type keeps it out
    /// of type-library browsers, while FCanCreate still allows new.
    /// </summary>
    [ComImport, ComSourceInterfaces("SystemMonitor.DISystemMonitorEvents\0\0"), Guid("C4D2D8E0-D1DD-11CE-940F-008029004347"), DefaultMember("Counters"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    public class SystemMonitorClass : DISystemMonitor, SystemMonitor, DISystemMonitorEvents_Event, ISystemMonitor
    {
        /// <summary>
        /// Public members pair a DispId with PreserveSig. DispId(20) is 0x14, so CollectSample
        /// through Counter take 0x14 to 0x18 in declaration order.
        /// </summary>
        [DispId(20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CollectSample();
        [DispId(0x15), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void UpdateGraph();
        [DispId(0x16), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BrowseCounters();
        [DispId(0x17), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void DisplayProperties();
        [DispId(0x18), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void Counter([In] int iIndex, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        [DispId(0x19), TypeLibFunc(TypeLibFuncFlags.FHidden), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void AddCounter([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        /// <summary>
        /// DeleteCounter jumps from 0x19 to 0x20; the ids in between are not used in this class.
        /// </summary>
        [DispId(0x20), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void DeleteCounter([In, MarshalAs(UnmanagedType.Interface)] ICounterItem pCtr);
        [DispId(0x29), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Paste();
        [DispId(0x30), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Copy();
        [DispId(0x31), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Reset();
        [DispId(0x3f), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ScaleToFit(bool bSelectedCountersOnly);
        [DispId(0x40), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SaveAs([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType);
        /// <summary>
        /// Relog's id 0x44 is numerically after ClearData (0x41) through LogSourceStopTime (0x43),
        /// although it is declared before them; late-bound calls go by id, not by position.
        /// </summary>
        [DispId(0x44), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Relog([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType, int iFilter);
        [DispId(0x41), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void ClearData();
        [DispId(0x42), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LogSourceStartTime(out DateTime pDate);
        [DispId(0x43), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LogSourceStopTime(out DateTime pDate);
        /// <summary>
        /// DispId 70 is 0x46, so SetLogViewRange through LoadSettings take 0x46 to 0x49.
        /// </summary>
        [DispId(70), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void SetLogViewRange([In] DateTime StartTime, [In] DateTime StopTime);
        [DispId(0x47), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void GetLogViewRange(out DateTime StartTime, out DateTime StopTime);
        [DispId(0x48), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void BatchingLock([In] bool fLock, [In] SysmonBatchReason eBatchReason);
        [DispId(0x49), MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void LoadSettings([In, MarshalAs(UnmanagedType.BStr)] string bstrSettingFileName);
        /// <summary>
        /// Explicit ISystemMonitor implementations, reachable only through an ISystemMonitor
        /// reference. They share names with the public members but carry no DispId or PreserveSig,
        /// and they cover only CollectSample through Reset.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISystemMonitor.CollectSample();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISystemMonitor.UpdateGraph();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISystemMonitor.BrowseCounters();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISystemMonitor.DisplayProperties();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void ISystemMonitor.Counter([In] int iIndex, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void ISystemMonitor.AddCounter([In, MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Interface)] out ICounterItem ppICounter);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), TypeLibFunc(TypeLibFuncFlags.FHidden)]
        extern void ISystemMonitor.DeleteCounter([In, MarshalAs(UnmanagedType.Interface)] ICounterItem pCtr);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISystemMonitor.Paste();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISystemMonitor.Copy();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void ISystemMonitor.Reset();
        /// <summary>
        /// The control's events. Subscribing goes through DISystemMonitorEvents_Event, whose
        /// provider advises a sink on the control's connection point.
        /// </summary>
        public virtual extern event DISystemMonitorEvents_OnCounterSelectedEventHandler OnCounterSelected;
        public virtual extern event DISystemMonitorEvents_OnCounterAddedEventHandler OnCounterAdded;
        public virtual extern event DISystemMonitorEvents_OnCounterDeletedEventHandler OnCounterDeleted;
        public virtual extern event DISystemMonitorEvents_OnSampleCollectedEventHandler OnSampleCollected;
        public virtual extern event DISystemMonitorEvents_OnDblClickEventHandler OnDblClick;
    }

    /// <summary>
    /// Counter-item interface derived from IUnknown, so the runtime maps each member to a vtable
    /// slot by declaration position. Moving, adding or removing a member would shift every later
    /// slot and call the wrong native method. DefaultMember makes Value the default for late-bound
    /// callers.
    /// </summary>
    [ComImport, DefaultMember("Value"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIUnknown), Guid("DE1A6B74-9182-4C41-8E2C-24C2CD30EE83")]
    public interface _ICounterItemUnion
    {
        [DispId(0)]
        double Value { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; }
        /// <summary>
        /// The color travels as a 32-bit OLE_COLOR and is exposed as uint; both the getter and the
        /// setter keep the alias.
        /// </summary>
        [DispId(1)]
        [ComAliasName("stdole.OLE_COLOR")]
        uint Color { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: ComAliasName("stdole.OLE_COLOR")] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In, ComAliasName("stdole.OLE_COLOR")] set; }
        [DispId(2)]
        int Width { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(3)]
        int LineStyle { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(4)]
        int ScaleFactor { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Read-only; the BSTR result is converted to a managed string.
        /// </summary>
        [DispId(5)]
        string Path { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        /// <summary>
        /// GetValue and GetStatistics return their results only through out parameters, each ending
        /// with an int Status. They carry no DispId, and they sit between Path (5) and Selected (8)
        /// in slot order.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetValue(out double Value, out int Status);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetStatistics(out double Max, out double Min, out double Avg, out int Status);
        [DispId(8)]
        bool Selected { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        [DispId(9)]
        bool Visible { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// The VARIANT result arrives as a boxed object whose runtime type depends on what the
        /// control returns for the given iIndex and iWhich, so callers should check its type before
        /// casting.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetDataAt([In] int iIndex, [In] SysmonDataType iWhich, [MarshalAs(UnmanagedType.Struct)] out object pVariant);
    }
}
