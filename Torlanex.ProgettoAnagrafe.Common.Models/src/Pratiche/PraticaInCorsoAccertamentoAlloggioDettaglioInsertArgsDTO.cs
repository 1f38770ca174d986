/*
 * Arguments to insert one person row in the alloggio detail of accertamento IDAccertamento: name,
 * birth date and comune id, sex and relationship id.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class PraticaInCorsoAccertamentoAlloggioDettaglioInsertArgsDTO : BaseDTO
{
    public int IDAccertamento { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public DateTime NascitaData { get; set; }
    public int IDRelazioneParentela { get; set; }
    public TipoSesso Sesso { get; set; }
    public int IDComuneNascita { get; set; }
}
