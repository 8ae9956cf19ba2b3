/*
 * Delegate matching the OnScanTree signature, kept hidden from COM callers.
 */
namespace ValleNix
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _ICADdyScanTreeEvents_OnScanTreeEventHandler([In] [MarshalAs(UnmanagedType.Interface)] ICADdyChild pIChild);
}
