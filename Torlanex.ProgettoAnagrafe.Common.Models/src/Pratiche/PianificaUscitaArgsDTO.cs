/*
 * Bundles the arguments for planning an uscita in one request: the uscita args, one accertamento
 * insert, and lists of dettaglio and alloggio rows. The row types carry their own IDAccertamento,
 * which links them to the accertamento insert.
 */
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class PianificaUscitaArgsDTO : BaseDTO
{
    public PraticaInCorsoAccertamentoUscitaArgsDTO DatiUscita { get; set; }
    public PraticaInCorsoAccertamentoInsertArgsDTO DatiAccertamento { get; set; }
    public List<PraticaInCorsoAccertamentoDettaglioDatiInsertArgsDTO> DatiDettaglio { get; set; }
    public List<PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgsDTO> DatiAlloggio { get; set; }
}
