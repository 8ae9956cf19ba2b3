/*
 * Six hatch pattern kinds from 0, meaning no pattern, up to 5.
 */
namespace ValleNix
{
	public enum tagHATCHPATTERN
	{
		no_Pat = 0,
		single_Pat = 1,
		cross_Pat = 2,
		alternated_Pat = 3,
		free_Pat = 4,
		symbol_Pat = 5
	}
}
