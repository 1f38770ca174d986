/*
 * Carries the APR4 data of one pratica, keyed by IDPratica, as flat enum, date, number and text
 * values. The same type is nested as APR4 or DatiAPR4 in the emigration, iscrizione, phase-advance
 * and PraticaDTO types of this folder. Its dates are non-nullable, so an unset one reads as
 * DateTime.MinValue.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class DatiAPR4DTO : BaseDTO
{
    public int IDPratica { get; set; }
    public bool HasRecord { get; set; }
    public TipiProvvedimentiEmigrazione ProvvedimentoEmigrazione { get; set; }
    public TipiConfermoEmigrazione ConfermoEmigrazione { get; set; }
    /// <summary>
    /// The comune is held as a whole ComuniDTO, not as an int id.
    /// </summary>
    public ComuniDTO ComuneImmigrazioneEmigrazione { get; set; }
    public DateTime IscrizioneDataIrreperibilita3 { get; set; }
    public TipiIstanza Istanza { get; set; }
    public int AltroComunePraticaNr { get; set; }
    public DateTime AltroComunePraticaData { get; set; }
    public bool ComportaConteggio { get; set; }
    public string? ProvvedoAltriMotivi4 { get; set; }
    public string? Indirizzo { get; set; }
    public int IscrizioneComuneAnagrafePrecedente { get; set; }
    public TipoMutazioneANPR MutazioneANPR { get; set; }
    public long IdFamigliaANPR { get; set; }
}
