/*
 * Pairs a code with its description, both defaulting to empty strings.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;
public class ComboItem
{
    public string Codice { get; set; } = "";

    public string Descrizione { get; set; } = "";
}
