/*
 * Case and gender codes; FeminineGender is 0, so default(Gender) is FeminineGender.
 */
namespace FSLib.Declension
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

	public enum Gender
	{  NotDefind = -1, MasculineGender = 1, FeminineGender = 0  }
}
