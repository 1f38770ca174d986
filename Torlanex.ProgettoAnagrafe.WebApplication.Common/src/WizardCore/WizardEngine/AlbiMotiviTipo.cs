/*
 * Two motive kinds with fixed values: Iscrizione is 0, Cancellazione is 1.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
	public enum AlbiMotiviTipo
	{
		Iscrizione = 0,
		Cancellazione = 1
	}
}
