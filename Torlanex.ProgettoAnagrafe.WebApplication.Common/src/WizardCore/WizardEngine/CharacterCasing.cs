/*
 * Three casing modes, implicitly numbered: Normal is 0, Upper is 1, Lower is 2.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
	public enum CharacterCasing
	{
		Normal,
		Upper,
		Lower
	}
}
