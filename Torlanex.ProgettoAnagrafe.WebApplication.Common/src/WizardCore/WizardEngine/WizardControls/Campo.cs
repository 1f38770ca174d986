/*
 * Holds a named field together with its list of Valore entries.
 */
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;
public class Campo
{
    public string Nome {
        // Only an empty stored name reads back as the placeholder; the constructor also assigns
        // through this property.
        get => _Nome != "" ? _Nome : "[SENZA NOME]";
        set => _Nome = value;
    }

    public List<Valore> Valori { get; set; }

    private string _Nome = "";

    public Campo(string Nome, List<Valore> Valori)
    {
        this.Nome = Nome;
        this.Valori = Valori;
    }
}
