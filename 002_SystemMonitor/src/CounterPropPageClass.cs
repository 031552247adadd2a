/*
 * Managed wrapper for a second creatable COM property page. It has the same IPropertyPage2 members
 * as the appearance page but is exposed through CounterPropPage, and the runtime forwards every
 * extern call to the COM object.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SystemMonitor
{
	[ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("CF948561-EDE8-11CE-941E-008029004347")]
	public class CounterPropPageClass : IPropertyPage2, CounterPropPage
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("SystemMonitor.wireHWND")] ref RemotableHandle hWndParent, [In] ref RECT pRect, [In] int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out PROPPAGEINFO pPageInfo);
		/// <summary>
		/// The page receives cObjects as a count, plus one object reference that is marshaled as
		/// IUnknown and passed by ref.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In][MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);
		/// <summary>
		/// Move only repositions the page; the new rectangle is passed by reference like the one
		/// given to Activate.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref RECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		/// <summary>
		/// The help directory is marshaled as a null-terminated UTF-16 string.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref MSG pMsg);
		/// <summary>
		/// EditProperty takes the dispatch ID of the property the page should bring into focus for
		/// editing.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperty([In] int dispID);
	}
}
