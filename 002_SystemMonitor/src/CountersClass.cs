/*
 * Wraps the COM counters collection. Add takes a counter path and returns the new CounterItem,
 * Remove takes an index passed as a VARIANT, and GetEnumerator lets foreach walk the items.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SystemMonitor
{
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("B2B066D2-2AAC-11CF-942F-008029004347")]
	public class CountersClass : ICounters, Counters, System.Collections.IEnumerable
	{
		/// <summary>
		/// DispId -4 is the standard COM ID for a collection's enumerator. The custom marshaler
		/// turns the returned COM enumerator into a .NET IEnumerator.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(-4), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
		[return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
		public virtual extern System.Collections.IEnumerator GetEnumerator();
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743811)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern CounterItem Add([In][MarshalAs(UnmanagedType.BStr)] string pathname);
		/// <summary>
		/// index is marshaled as a VARIANT, so the COM side decides which key types it accepts.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall), DispId(1610743812)]
		public virtual extern void Remove([In][MarshalAs(UnmanagedType.Struct)] object index);
	}
}
