/*
 * Enumerates five ATTSTRG kinds with consecutive values from 0 through 4.
 */
namespace ValleNix
{
	public enum tagATTSTRGTYPE
	{
		ATTSTRG_STRG = 0,
		ATTSTRG_SQL = 1,
		ATTSTRG_GROUP = 2,
		ATTSTRG_SYMBOL = 3,
		ATTSTRG_MODEL = 4
	}
}
