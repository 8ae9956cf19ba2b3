/*
 * Width source codes: -2 per element, -1 per layer, matching the rank codes.
 */
namespace ValleNix
{
	public enum tagWIDTHSOURCETYPE
	{
		WIDTH_BY_ELEM = -2,
		WIDTH_BY_LAYER = -1
	}
}
