/*
 * Group kinds with the spaced values 0, 4 and 8 rather than consecutive ones.
 */
namespace ValleNix
{
	public enum tagGROUPTYPE
	{
		GROUP_SIMPLE = 0,
		GROUP_PART = 4,
		GROUP_ASSEMBLY = 8
	}
}
