/*
 * Request to start an istruttoria that combines procedure data, start and communication dates,
 * notes, a subject string and the other-comune block.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;

public class AvvioIstruttoriaRequestDTO : BaseDTO
{
    public DatiAvvioProcedimentoDTO Procedimento { get; set; }
    public DateTime DataInizio { get; set; }
    public string Note { get; set; }
    public DateTime DataComunicazione { get; set; }
    public string Soggetto { get; set; }
    public AltroComuneDTO DatiAltroComune { get; set; }
    /// <summary>
    /// Holds the citizens' IDs as a plain array, and nothing here rejects a null or empty one.
    /// </summary>
    public int[] Cittadini { get; set; }
}
