/*
 * Color source codes: -1 takes the color from the layer, 0 from the object.
 */
namespace ValleNix
{
	public enum tagCOLORSOURCETYPE
	{
		COLOR_BY_LAYER = -1,
		COLOR_BY_OBJECT = 0
	}
}
