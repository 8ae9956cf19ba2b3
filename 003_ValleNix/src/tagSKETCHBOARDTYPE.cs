/*
 * Three sketchboard kinds numbered 0 to 2, where 0 is the standard sheet.
 */
namespace ValleNix
{
	public enum tagSKETCHBOARDTYPE
	{
		TYPE_STANDARDSHEET = 0,
		TYPE_DRAFTPART = 1,
		TYPE_DETAIL = 2
	}
}
