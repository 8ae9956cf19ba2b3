/*
 * Pickability source codes 3, 5 and 6; no member has the value zero.
 */
namespace ValleNix
{
	public enum tagPICKABLESOURCETYPE
	{
		PICKABLE_BY_LAYER = 3,
		PICKABLE_BY_ELEM = 5,
		NOPICKABLE_BY_ELEM = 6
	}
}
