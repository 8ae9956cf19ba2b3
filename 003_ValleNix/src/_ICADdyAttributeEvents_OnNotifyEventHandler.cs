/*
 * Handler delegate with the same argument as OnNotify. ComVisible(false) keeps it out of exported
 * type libraries.
 */
namespace ValleNix
{
	using System.Runtime.InteropServices;
	
	[ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnNotifyEventHandler([In, MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL___ICADdyAttributeEvents0000);
}
