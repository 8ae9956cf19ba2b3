namespace ValleNix
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _ICADdyAttributeEvents_OnSplitEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
}
