namespace ValleNix
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _ICADdyAttributeEvents_OnRemoveFromParentEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
}
