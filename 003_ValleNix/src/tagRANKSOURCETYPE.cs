/*
 * Rank source codes: -2 takes the rank per element, -1 per layer.
 */
namespace ValleNix
{
	public enum tagRANKSOURCETYPE
	{
		RANK_BY_ELEM = -2,
		RANK_BY_LAYER = -1
	}
}
