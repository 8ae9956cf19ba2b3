/*
 * Line style source codes: -1 follows the layer, 0 the element itself.
 */
namespace ValleNix
{
	public enum tagLINESTYLESOURCETYPE
	{
		STYLE_BY_LAYER = -1,
		STYLE_BY_ELEM = 0
	}
}
