/*
 * List row for a register, with the sheet and act type as display strings, Tipo as a short, and no
 * validation on any field.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class StatoCivileRegistroRowDTO : BaseDTO
{
    public string Codice { get; set; }
    public string Descrizione { get; set; }
    
    [Display(Name = "Tipo Atto")]
    public string TipoAtto { get; set; }
    public string Parte { get; set; }
    public string Serie { get; set; }
    public string Foglio { get; set; }

    [Display(Name = "Produzione Documenti")]
    public bool ProduzioneDocumenti { get; set; }
    public short Tipo { get; set; }
    public bool Disattivo { get; set; }
}
