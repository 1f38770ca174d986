/*
 * Holds one name/value pair and builds a single display line from both.
 */
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;
public class Valore
{
    public string Nome { get; set; }

    /// <summary>
    /// Joins the name, shaped by MidPadRight to width 15 with spaces, then two spaces, then the
    /// value.
    /// </summary>
    public string Descrizione => WizardExtensions.MidPadRight(Nome, 15, ' ') + "  " + Value; 

    public string Value { get; set; }

    public Valore(string nome, string valore)
    {
        this.Nome = nome;
        this.Value = valore;
    }
}
