/*
 * Text score placements bottom, top and frame, numbered 1 to 3, with 0 unknown.
 */
namespace ValleNix
{
	public enum tagTEXTSCORE
	{
		TEXTSCORE_UNKNOWN = 0,
		TEXTSCORE_BOTTOM = 1,
		TESTSCORE_TOP = 2,
		TEXTSCORE_FRAME = 3
	}
}
