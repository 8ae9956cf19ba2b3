/*
 * Line styles: 0 is solid, 1 to 9 are dash and dot variants, and -3 is user defined.
 */
namespace ValleNix
{
	public enum tagLINESTYLETYPE
	{
		USERDEFINED = -3,
		SOLID = 0,
		DASH = 1,
		DOT = 2,
		DASH_DOT = 3,
		DASH_DOT_DOT = 4,
		DASH_LONG = 5,
		DASH_DASH_DOT = 6,
		DOT_LONG = 7,
		DASH_LONG_SHORT = 8,
		DASH_LONG_SHORT_SHORT = 9
	}
}
