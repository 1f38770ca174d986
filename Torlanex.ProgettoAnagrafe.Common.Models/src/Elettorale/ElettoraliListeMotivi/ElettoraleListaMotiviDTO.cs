/*
 * Ties IDCittadino to IDListaSezionale, with Cancellazione and Iscrizione pairs (a motive text
 * plus an IDVerbale) and three Fascicolo ints. Because the ints are non-nullable, an absent
 * reference reads as 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListeMotivi;

public class ElettoraleListaMotiviDTO : BaseDTO
{
    public int IDCittadino { get; set; }
    public int IDListaSezionale { get; set; }
    public int CancellazioneIDVerbale { get; set; }
    public string CancellazioneMotivo { get; set; }
    public string IscrizioneMotivo { get; set; }
    public int IscrizioneIDVerbale { get; set; }
    public int Fascicolo { get; set; }
    public int FascicoloPrecedente { get; set; }
    public int IDFascicolo { get; set; }
}
