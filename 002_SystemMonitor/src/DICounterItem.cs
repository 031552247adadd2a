/*
 * Declares the dispatch-only counter item interface. Calls on it go through IDispatch, using the
 * DispId on each method instead of a vtable slot.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SystemMonitor
{
	/// <summary>
	/// FHidden keeps the interface out of type browsers; CounterItemClass implements it alongside
	/// its other interfaces.
	/// </summary>
	[ComImport, DefaultMember("Value"), TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FHidden), Guid("C08C4FF2-0E2E-11CF-942C-008029004347"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	public interface DICounterItem
	{
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610678282)]
		void GetValue(out double Value, out int Status);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1610678283)]
		void GetStatistics(out double Max, out double Min, out double Avg, out int Status);
		/// <summary>
		/// The out VARIANT receives the sample chosen by iIndex and iWhich. As with the other two
		/// methods, PreserveSig stops the HRESULT from being turned into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10)]
		void GetDataAt([In] int iIndex, [In] SysmonDataType iWhich, [Out][MarshalAs(UnmanagedType.Struct)] out object pVariant);
	}
}
