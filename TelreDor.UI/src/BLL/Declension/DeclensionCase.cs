/*
 * Case codes 1 to 6, with NotDefind as 0 and the default.
 */
namespace BLL.Declension
{
	public enum DeclensionCase
	{
		NotDefind = 0,
		Imenit = 1,
		Rodit = 2,
		Datel = 3,
		Vinit = 4,
		Tvorit = 5,
		Predl = 6
	}
}
