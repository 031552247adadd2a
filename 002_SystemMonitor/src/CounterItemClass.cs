/*
 * Wraps a creatable COM counter item class that is reachable through the dispatch interface
 * DICounterItem as well as CounterItem and ICounterItem. Every method is an extern that the
 * runtime forwards to the COM object.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SystemMonitor
{
	/// <summary>
	/// DefaultMember names Value as the member that late-bound callers reach when they give no
	/// member name.
	/// </summary>
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FControl), DefaultMember("Value"), Guid("C4D2D8E0-D1DD-11CE-940F-008029004348")]
	public class CounterItemClass : DICounterItem, CounterItem, ICounterItem
	{
		/// <summary>
		/// PreserveSig keeps the runtime from turning a failing HRESULT from these public methods
		/// into an exception.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610678282)]
		public virtual extern void GetValue(out double Value, out int Status);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1610678283)]
		public virtual extern void GetStatistics(out double Max, out double Min, out double Avg, out int Status);
		[MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
		public virtual extern void GetDataAt([In] int iIndex, [In] SysmonDataType iWhich, [MarshalAs(UnmanagedType.Struct)] out object pVariant);
		/// <summary>
		/// Calls made through an ICounterItem reference bind to these explicit implementations
		/// rather than to the public methods above.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICounterItem.GetValue(out double Value, out int Status);
		[MethodImpl(MethodImplOptions.InternalCall)]
		extern void ICounterItem.GetStatistics(out double Max, out double Min, out double Avg, out int Status);
	}
}
