/*
 * Carries a DatiAvvioProcedimentoDTO, dates, note and Soggetto text, a list of
 * PraticaDettagliRowDTO rows, cancellazione details and address fields. It has the same members as
 * TrasferimentoAltraAIREIstruttoriaDTO plus the NelComune flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System;
using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class RimpatrioComuneItalianoNuovaIstruttoriaDTO : BaseDTO {

    public DatiAvvioProcedimentoDTO Procedimento { get; set; }
    public DateTime DataInizio { get; set; }
    public string Note { get; set; }
    public DateTime DataComunicazione { get; set; }
    public string Soggetto { get; set; }
    public List<PraticaDettagliRowDTO> DSNucleo { get; set; }
    public DateTime Data { get; set; }
    public TipoCancellazioneIniziativaAIRE CancellazioneIniziativa { get; set; }
    public string CancellazioneProtocollo { get; set; }
    public string Indirizzo { get; set; }
    public string CAP { get; set; }
    /// <summary>
    /// IDComune is a string here, unlike the int comune ids in the other DTOs.
    /// </summary>
    public string IDComune { get; set; }
    public bool NelComune { get; set; }
}
