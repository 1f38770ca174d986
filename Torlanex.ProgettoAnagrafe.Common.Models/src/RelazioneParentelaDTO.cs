/*
 * Table row for a relation: short code, description, male and female forms with abbreviations, an
 * ISTAT code, a TipiRelazioneParentela category, sort order and a hide flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela;

public partial class RelazioneParentelaDTO : BaseDTO
{
    [ParameterCrud(Value = "")]
    public string LAC { get; set; }

    public short Codice { get; set; }

    public string Descrizione { get; set; }

    /// <summary>
    /// The male and female forms and their abbreviations are nullable, so a relation may lack
    /// either form.
    /// </summary>
    public string? Maschio { get; set; }

    public string? AbbreviazioneMaschio { get; set; }

    public string? Femmina { get; set; }

    public string? AbbreviazioneFemmina { get; set; }

    public string? CodiceISTAT { get; set; }

    public TipiRelazioneParentela Tipologia { get; set; }

    public short Ordinamento { get; set; }

    public bool NonEsporre { get; set; }
}
