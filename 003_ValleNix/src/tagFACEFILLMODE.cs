/*
 * Three face fill modes numbered from 1; zero is not a member.
 */
namespace ValleNix
{
	public enum tagFACEFILLMODE
	{
		FACEFILL_INACTIVE = 1,
		FACEFILL_CLIP = 2,
		FACEFILL_COLOR = 3
	}
}
