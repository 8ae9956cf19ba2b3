/*
 * Four sketchboard modes with consecutive values from 0 through 3.
 */
namespace ValleNix
{
	public enum tagSKETCHBOARDMODE
	{
		MODE_READABLE = 0,
		MODE_INACTIVE = 1,
		MODE_INVISIBLE = 2,
		MODE_NORMAL = 3
	}
}
