/*
 * Wraps a creatable COM counter item. Its extern methods forward to the COM object to read the
 * current value, the max, min and average statistics, or one stored sample chosen by index and
 * SysmonDataType, each with a Status out value.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SystemMonitor
{
	[ComImport, Guid("43196C62-C31F-4CE3-A02E-79EFE0F6A525"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("Value"), ClassInterface(ClassInterfaceType.None)]
	public class CounterItem2Class : ICounterItem2, CounterItem2
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetValue(out double Value, out int Status);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetStatistics(out double Max, out double Min, out double Avg, out int Status);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetDataAt([In] int iIndex, [In] SysmonDataType iWhich, [MarshalAs(UnmanagedType.Struct)] out object pVariant);
	}
}
