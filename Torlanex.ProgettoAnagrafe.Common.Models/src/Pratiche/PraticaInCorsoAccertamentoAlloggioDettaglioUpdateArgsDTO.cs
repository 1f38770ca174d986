/*
 * Has the same person fields as the alloggio insert args but no IDAccertamento and no row id, so
 * the row to update is not named in this type.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class PraticaInCorsoAccertamentoAlloggioDettaglioUpdateArgsDTO : BaseDTO
{
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public DateTime NascitaData { get; set; }
    public int IDRelazioneParentela { get; set; }
    public TipoSesso Sesso { get; set; }
    public int IDComuneNascita { get; set; }
}
