/*
 * Links an IDCittadino to an IDNucleo and records when and why that link was created and when it
 * expires, each date paired with a perfection date, plus the relation as text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices;

public partial class ComposizioneDTO : BaseDTO
{
    public int IDCittadino{ get; set; }
    public int IDNucleo{ get; set; }

    public DateTime CreazioneData{ get; set; }

    public DateTime CreazionePerfezionamentoData{ get; set; }

    public string? CreazioneMotivo{ get; set; }

    public string? RelazioneParentela{ get; set; }

    /// <summary>
    /// ScadenzaData is non-nullable, so an unset expiry reads as DateTime.MinValue rather than
    /// null.
    /// </summary>
    public DateTime ScadenzaData{ get; set; }

    public DateTime ScadenzaPerfezionamentoData{ get; set; }

    public string? ScadenzaMotivo{ get; set; }

    public bool ConfermaPreliminare{ get; set; }
}
