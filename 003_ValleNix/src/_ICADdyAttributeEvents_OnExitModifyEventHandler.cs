namespace ValleNix
{
	using System.Runtime.InteropServices;

	[ComVisible(false)]
	public delegate void _ICADdyAttributeEvents_OnExitModifyEventHandler();
}
