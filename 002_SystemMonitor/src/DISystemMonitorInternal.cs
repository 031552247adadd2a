/*
 * Declares a late-bound COM dispatch interface for driving the control. None of its property
 * accessors or methods has a managed body; the runtime turns each call into an IDispatch
 * invocation identified by the member's DispId. Calls are routed by id rather than by position, so
 * member order does not matter. Each DispId must still match the control's own numbering, or the
 * call reaches a different member. Arguments cross as Automation types: strings as BSTR, bool as
 * VARIANT_BOOL, DateTime as an OLE Automation DATE, colours as 32-bit OLE_COLOR values, and
 * interfaces as pointers that the runtime wraps in callable wrappers.
 */
namespace SystemMonitor
{
	using System.Reflection;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System;
	
	/// <summary>
	/// Dispatch interface of the System Monitor control.
	/// </summary>
	[ComImport, Guid("194EB242-C32C-11CF-9398-00AA00A3DDEA"), TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("Counters")]
	public interface DISystemMonitorInternal
	{
		/// <summary>
		/// Implements SystemMonitor.Appearance
		/// </summary>
		[DispId(-520)]
		int Appearance {
			// DispId -520 is the stock Appearance id from the OLE Controls standard. The getter
			// and setter share that id and are told apart only by the invoke kind, property get
			// versus property put, so both accessors must carry the same id as the property.
			[DispId(-520)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The put sends one In argument as a 4-byte integer; nothing is written back to the
			// caller.
			[DispId(-520)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.BackColor
		/// </summary>
		[DispId(-501)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColor {
			// OLE_COLOR travels as a uint laid out as 0x00BBGGRR, so pure red is 0x000000FF and
			// pure blue is 0x00FF0000. A high byte of 0x80 marks a system colour index rather than
			// an RGB triple.
			[DispId(-501)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// ColorTranslator.ToOle yields this layout: Color.FromArgb(255, 0, 0) becomes
			// 0x000000FF. Color.ToArgb gives 0xFFFF0000 instead, with alpha in the high byte and
			// red and blue in swapped positions.
			[DispId(-501)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.BorderStyle
		/// </summary>
		[DispId(-504)]
		int BorderStyle {
			// DispId -504 is the stock BorderStyle id, so a host that sets stock properties by id
			// lands on this accessor.
			[DispId(-504)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The value is passed as a plain 4-byte integer; this declaration holds no range
			// check.
			[DispId(-504)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ForeColor
		/// </summary>
		[DispId(-513)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint ForeColor {
			// DispId -513 is the stock ForeColor id. The value uses the same 0x00BBGGRR OLE_COLOR
			// layout as BackColor.
			[DispId(-513)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// A system colour must keep its 0x80 high byte when passed here; masking the value to
			// 24 bits would turn it into an RGB value.
			[DispId(-513)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.Font
		/// </summary>
		[DispId(-512)]
		[ComAliasName("stdole.IFontDisp")]
		stdole.IFontDisp Font {
			// DispId -512 is the stock Font id. MarshalAs Interface returns a COM interface
			// pointer wrapped by the runtime, and IFontDisp is itself a dispatch interface, so its
			// members are also reached by id.
			[DispId(-512)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[return: ComAliasName("stdole.IFontDisp")]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The font arrives as an In interface pointer, so the caller needs an object exposing
			// IFontDisp rather than a System.Drawing.Font.
			[DispId(-512)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.Interface)]
			[param: ComAliasName("stdole.IFontDisp")]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.Counters
		/// </summary>
		[DispId(0)]
		Counters Counters {
			// DispId 0 is DISPID_VALUE, the default member, which matches the DefaultMember
			// attribute on the interface. There is no setter, so the collection can be fetched but
			// never replaced through this interface.
			[DispId(0)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ShowVerticalGrid
		/// </summary>
		[DispId(1)]
		bool ShowVerticalGrid {
			// A bool crosses as a 16-bit VARIANT_BOOL, where true is -1 (0xFFFF) and false is 0;
			// the runtime converts in both directions.
			[DispId(1)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Like every setter here, this is a property put keyed by the same id as its getter.
			[DispId(1)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ShowHorizontalGrid
		/// </summary>
		[DispId(2)]
		bool ShowHorizontalGrid {
			// Ids 1 through 9 run consecutively across these display members; no accessor relies
			// on that order.
			[DispId(2)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The put sends the flag as a VARIANT_BOOL In argument.
			[DispId(2)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ShowLegend
		/// </summary>
		[DispId(3)]
		bool ShowLegend {
			// Id 3 is shared only by this getter and its setter; reusing an id elsewhere would
			// make two members collide at dispatch.
			[DispId(3)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The put passes one In VARIANT_BOOL and returns nothing.
			[DispId(3)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ShowScaleLabels
		/// </summary>
		[DispId(4)]
		bool ShowScaleLabels {
			// Getter for id 4, returned as VARIANT_BOOL and converted to bool.
			[DispId(4)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 4, which takes the same conversion in reverse.
			[DispId(4)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ShowValueBar
		/// </summary>
		[DispId(5)]
		bool ShowValueBar {
			// Getter for id 5; see the VARIANT_BOOL note on ShowVerticalGrid.
			[DispId(5)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 5, a single In argument.
			[DispId(5)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.MaximumScale
		/// </summary>
		[DispId(6)]
		int MaximumScale {
			// The scale bounds are plain ints in separate properties, so changing the range takes
			// two puts. This declaration does not check that the minimum stays below the maximum.
			[DispId(6)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for the upper bound, id 6.
			[DispId(6)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.MinimumScale
		/// </summary>
		[DispId(7)]
		int MinimumScale {
			// Get for the lower bound, id 7; it is read independently of MaximumScale.
			[DispId(7)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for the lower bound, id 7.
			[DispId(7)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.UpdateInterval
		/// </summary>
		[DispId(8)]
		float UpdateInterval {
			// Declared as float, so the value travels as a 4-byte single-precision VT_R4, not a
			// double.
			[DispId(8)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// A double argument must be narrowed to float before this put.
			[DispId(8)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.DisplayType
		/// </summary>
		[DispId(9)]
		DisplayTypeConstants DisplayType {
			// The enum marshals as its underlying integer, so a cast integer that names no
			// DisplayTypeConstants member still crosses unchanged.
			[DispId(9)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The id jumps from 9 to 16 after this member, which is harmless because dispatch does
			// not index by position.
			[DispId(9)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ManualUpdate
		/// </summary>
		[DispId(16)]
		bool ManualUpdate {
			// Getter for id 16, carried as VARIANT_BOOL.
			[DispId(16)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 16, a single In argument.
			[DispId(16)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.GraphTitle
		/// </summary>
		[DispId(17)]
		string GraphTitle {
			// MarshalAs BStr makes the returned BSTR come back as a managed string, with the
			// marshaler releasing the BSTR.
			[DispId(17)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The managed string is marshalled into a BSTR for the length of the call.
			[DispId(17)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.YAxisLabel
		/// </summary>
		[DispId(18)]
		string YAxisLabel {
			// Same BSTR return handling as GraphTitle, under id 18.
			[DispId(18)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Id 19 is unused; the next ids go to methods and then to BackColorCtl at 33.
			[DispId(18)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.CollectSample
		/// </summary>
		[DispId(20)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void CollectSample();
		
		/// <summary>
		/// Implements SystemMonitor.UpdateGraph
		/// </summary>
		[DispId(21)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void UpdateGraph();
		
		/// <summary>
		/// Implements SystemMonitor.BrowseCounters
		/// </summary>
		[DispId(22)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BrowseCounters();
		
		/// <summary>
		/// Implements SystemMonitor.DisplayProperties
		/// </summary>
		[DispId(23)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DisplayProperties();
		
		/// <summary>
		/// Implements SystemMonitor.Counter
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(24)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Counter([In] int iIndex, [MarshalAs(UnmanagedType.Interface), Out] out ICounterItem ppICounter);
		
		/// <summary>
		/// Implements SystemMonitor.AddCounter
		/// </summary>
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[DispId(25)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void AddCounter([In][MarshalAs(UnmanagedType.BStr)] string bsPath, [MarshalAs(UnmanagedType.Interface), Out] out ICounterItem ppICounter);
		
		/// <summary>
		/// Implements SystemMonitor.DeleteCounter
		/// </summary>
		[DispId(32)]
		[TypeLibFunc(TypeLibFuncFlags.FHidden)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void DeleteCounter([In, MarshalAs(UnmanagedType.Interface)] ICounterItem pCtr);
		
		/// <summary>
		/// Implements SystemMonitor.BackColorCtl
		/// </summary>
		[DispId(33)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint BackColorCtl {
			// Id 33 is separate from the stock BackColor id -501. The two are distinct dispatch
			// entries even though both take OLE_COLOR.
			[DispId(33)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The put takes the same 0x00BBGGRR OLE_COLOR layout described under BackColor.
			[DispId(33)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.LogFileName
		/// </summary>
		[DispId(34)]
		string LogFileName {
			// The file name is returned as a BSTR converted to a managed string.
			[DispId(34)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The path is passed verbatim as a BSTR; this declaration does not validate or
			// normalise it.
			[DispId(34)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.LogViewStart
		/// </summary>
		[DispId(35)]
		System.DateTime LogViewStart {
			// A DateTime marshals as an OLE Automation DATE, a double counting whole days with the
			// time of day as the fraction, so 6 p.m. adds 0.75. DateTime.Kind is not carried, and
			// precision below a millisecond is lost.
			[DispId(35)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Start and stop are written by separate puts here. SetLogViewRange sends both values
			// in one call.
			[DispId(35)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.LogViewStop
		/// </summary>
		[DispId(36)]
		System.DateTime LogViewStop {
			// Same DATE conversion as LogViewStart, under id 36.
			[DispId(36)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for the stop time as a single DATE argument.
			[DispId(36)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.GridColor
		/// </summary>
		[DispId(37)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint GridColor {
			// Another OLE_COLOR property, under id 37.
			[DispId(37)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The put uses the OLE_COLOR layout from BackColor, system-colour high byte included.
			[DispId(37)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.TimeBarColor
		/// </summary>
		[DispId(38)]
		[ComAliasName("stdole.OLE_COLOR")]
		uint TimeBarColor {
			// Id 38, with the same uint-based OLE_COLOR encoding.
			[DispId(38)]
			[return: ComAliasName("stdole.OLE_COLOR")]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for id 38, passed as In.
			[DispId(38)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: ComAliasName("stdole.OLE_COLOR")]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.Highlight
		/// </summary>
		[DispId(39)]
		bool Highlight {
			// Getter for id 39, returned as VARIANT_BOOL.
			[DispId(39)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 39, a single In argument.
			[DispId(39)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ShowToolbar
		/// </summary>
		[DispId(40)]
		bool ShowToolbar {
			// Getter for id 40; the following methods Paste, Copy and Reset take ids 41, 48 and
			// 49.
			[DispId(40)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 40, passed as VARIANT_BOOL.
			[DispId(40)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.Paste
		/// </summary>
		[DispId(41)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Paste();
		
		/// <summary>
		/// Implements SystemMonitor.Copy
		/// </summary>
		[DispId(48)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Copy();
		
		/// <summary>
		/// Implements SystemMonitor.Reset
		/// </summary>
		[DispId(49)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Reset();
		
		/// <summary>
		/// Implements SystemMonitor.ReadOnly
		/// </summary>
		[DispId(50)]
		bool ReadOnly {
			// Id 50 resumes after Reset's 49.
			[DispId(50)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for id 50, a single VARIANT_BOOL argument.
			[DispId(50)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ReportValueType
		/// </summary>
		[DispId(51)]
		ReportValueTypeConstants ReportValueType {
			// The enum crosses as its underlying integer, as with DisplayType.
			[DispId(51)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for id 51; an out-of-range enum value is not stopped by this declaration.
			[DispId(51)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.MonitorDuplicateInstances
		/// </summary>
		[DispId(52)]
		bool MonitorDuplicateInstances {
			// Getter for id 52, carried as VARIANT_BOOL.
			[DispId(52)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 52, a single In argument.
			[DispId(52)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.DisplayFilter
		/// </summary>
		[DispId(53)]
		int DisplayFilter {
			// Declared as a plain int, not an enum, so any integer can be passed.
			[DispId(53)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for id 53.
			[DispId(53)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.LogFiles
		/// </summary>
		[DispId(54)]
		LogFiles LogFiles {
			// Read-only interface property: the runtime wraps the returned pointer in a callable
			// wrapper, and no setter exists to replace it.
			[DispId(54)]
			[return: MarshalAs(UnmanagedType.Interface)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
		}
		
		/// <summary>
		/// Implements SystemMonitor.DataSourceType
		/// </summary>
		[DispId(55)]
		DataSourceTypeConstants DataSourceType {
			// Enum-typed like DisplayType, crossing as its underlying integer.
			[DispId(55)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for id 55, passed as In.
			[DispId(55)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.SqlDsnName
		/// </summary>
		[DispId(56)]
		string SqlDsnName {
			// BSTR getter for id 56, converted to a managed string.
			[DispId(56)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The string is marshalled as a BSTR for the call.
			[DispId(56)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.SqlLogSetName
		/// </summary>
		[DispId(57)]
		string SqlLogSetName {
			// BSTR getter for id 57, handled the same way as SqlDsnName.
			[DispId(57)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Put for id 57, a single BSTR argument.
			[DispId(57)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			[param: MarshalAs(UnmanagedType.BStr)]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.EnableDigitGrouping
		/// </summary>
		[DispId(58)]
		bool EnableDigitGrouping {
			// Getter for id 58, carried as VARIANT_BOOL.
			[DispId(58)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 58.
			[DispId(58)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.EnableToolTips
		/// </summary>
		[DispId(59)]
		bool EnableToolTips {
			// Getter for id 59, carried as VARIANT_BOOL.
			[DispId(59)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 59.
			[DispId(59)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ShowTimeAxisLabels
		/// </summary>
		[DispId(60)]
		bool ShowTimeAxisLabels {
			// Getter for id 60, carried as VARIANT_BOOL.
			[DispId(60)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 60.
			[DispId(60)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ChartScroll
		/// </summary>
		[DispId(61)]
		bool ChartScroll {
			// Getter for id 61, carried as VARIANT_BOOL.
			[DispId(61)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// Setter for id 61.
			[DispId(61)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.DataPointCount
		/// </summary>
		[DispId(62)]
		int DataPointCount {
			// A plain 4-byte integer; the interface sets no range on it.
			[DispId(62)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			get;
			// The last property put in the interface. The methods after it keep their own ids,
			// with Relog at 68 placed ahead of ClearData at 65, which is harmless under dispatch
			// by id.
			[DispId(62)]
			[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
		
		/// <summary>
		/// Implements SystemMonitor.ScaleToFit
		/// </summary>
		[DispId(63)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ScaleToFit(bool bSelectedCountersOnly);
		
		/// <summary>
		/// Implements SystemMonitor.SaveAs
		/// </summary>
		[DispId(64)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SaveAs([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType);
		
		/// <summary>
		/// Implements SystemMonitor.Relog
		/// </summary>
		[DispId(68)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void Relog([MarshalAs(UnmanagedType.BStr)] string bstrFileName, SysmonFileType eSysmonFileType, int iFilter);
		
		/// <summary>
		/// Implements SystemMonitor.ClearData
		/// </summary>
		[DispId(65)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void ClearData();
		
		/// <summary>
		/// Implements SystemMonitor.LogSourceStartTime
		/// </summary>
		[DispId(66)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LogSourceStartTime([Out] out System.DateTime pDate);
		
		/// <summary>
		/// Implements SystemMonitor.LogSourceStopTime
		/// </summary>
		[DispId(67)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LogSourceStopTime([Out] out System.DateTime pDate);
		
		/// <summary>
		/// Implements SystemMonitor.SetLogViewRange
		/// </summary>
		[DispId(70)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void SetLogViewRange([In] System.DateTime StartTime, [In] System.DateTime StopTime);
		
		/// <summary>
		/// Implements SystemMonitor.GetLogViewRange
		/// </summary>
		[DispId(71)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void GetLogViewRange([Out] out System.DateTime StartTime, [Out] out System.DateTime StopTime);
		
		/// <summary>
		/// Implements SystemMonitor.BatchingLock
		/// </summary>
		[DispId(72)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void BatchingLock([In] bool fLock, [In] SysmonBatchReason eBatchReason);
		
		/// <summary>
		/// Implements SystemMonitor.LoadSettings
		/// </summary>
		[DispId(73)]
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
		void LoadSettings([MarshalAs(UnmanagedType.BStr), In] string bstrSettingFileName);
	}
}
