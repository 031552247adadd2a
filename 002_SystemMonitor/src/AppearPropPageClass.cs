/*
 * Lets managed code create and drive a COM property page. Each method is an extern that the
 * runtime forwards to the COM object, so no logic runs in this class. Under the IPropertyPage
 * protocol, a host calls SetPageSite, then SetObjects and Activate, then Show, Move and Apply as
 * needed, and finally Deactivate.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
namespace SystemMonitor
{
	/// <summary>
	/// ClassInterface None exposes no class interface, so callers reach the object only through
	/// IPropertyPage2 and AppearPropPage. FCanCreate lets it be created with new.
	/// </summary>
	[ComImport, TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("E49741E9-93A8-4AB1-8E96-BF4482282E9C"), ClassInterface(ClassInterfaceType.None)]
	public class AppearPropPageClass : IPropertyPage2, AppearPropPage
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetPageSite([In][MarshalAs(UnmanagedType.Interface)] IPropertyPageSite pPageSite);
		/// <summary>
		/// The parent window handle and the page rectangle go by reference, matching the pointer
		/// parameters of the COM signature.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Activate([In][ComAliasName("SystemMonitor.wireHWND")] ref RemotableHandle hWndParent, [In] ref RECT pRect, [In] int bModal);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Deactivate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void GetPageInfo(out PROPPAGEINFO pPageInfo);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void SetObjects([In] uint cObjects, [In][MarshalAs(UnmanagedType.IUnknown)] ref object ppUnk);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Show([In] uint nCmdShow);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Move([In] ref RECT pRect);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void IsPageDirty();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Apply();
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Help([In][MarshalAs(UnmanagedType.LPWStr)] string pszHelpDir);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void TranslateAccelerator([In] ref MSG pMsg);
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void EditProperty([In] int dispID);
	}
}
