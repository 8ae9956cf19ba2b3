/*
 * Text base positions bottom, center and top, with 0 meaning unknown.
 */
namespace ValleNix
{
	public enum tagTEXTBASE
	{
		TEXTBASE_UNKNOWN = 0,
		TEXTBASE_BOTTOM = 1,
		TEXTBASE_CENTER = 2,
		TEXTBASE_TOP = 3
	}
}
