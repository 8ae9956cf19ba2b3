/*
 * Enumerates four ATTREAL kinds with consecutive values from 0 through 3.
 */
namespace ValleNix
{
	public enum tagATTREALTYPE
	{
		ATTREAL_REAL = 0,
		ATTREAL_SQL = 1,
		ATTREAL_AREA = 2,
		ATTREAL_LENGTH = 3
	}
}
