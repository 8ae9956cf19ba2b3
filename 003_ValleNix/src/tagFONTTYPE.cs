/*
 * Four font kinds, with 0 reserved for an unknown font type.
 */
namespace ValleNix
{
	public enum tagFONTTYPE
	{
		FONTTYPE_UNKNOWN = 0,
		FONTTYPE_DEFAULT = 1,
		FONTTYPE_SPECIAL = 2,
		FONTTYPE_TRUETYPE = 3
	}
}
