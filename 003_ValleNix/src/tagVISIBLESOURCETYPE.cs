/*
 * Visibility source codes 3, 5 and 6, the same values as the pickability codes.
 */
namespace ValleNix
{
	public enum tagVISIBLESOURCETYPE
	{
		VISIBLE_BY_LAYER = 3,
		VISIBLE_BY_ELEM = 5,
		INVISIBLE_BY_ELEM = 6
	}
}
