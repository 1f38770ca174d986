/*
 * Carries a new iscrizione istruttoria: procedimento start data, the pratica dates, the declarant
 * with copied name, birth data and recognition mode, detail rows, the APR4 block, the
 * TipoPraticaIscrizione, the nested address change and a censuary list id.
 * IstruttoriaNumerazionePersonaleDTO repeats every member here and adds ForzaNumero and ForzaData,
 * while IscrizionePraticaDTO keeps the pratica part without the start data.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class IstruttoriaIscrizioneDTO : BaseDTO
{
    /// <summary>
    /// Procedimento, PraticaDettagli, APR4 and Indirizzo are all declared non-nullable.
    /// </summary>
    public DatiAvvioProcedimentoDTO Procedimento { get; set; }
    public DateTime DataInizio { get; set; }
    public string? Note { get; set; }
    public DateTime DataComunicazione { get; set; }
    public string Soggetto { get; set; }
    public DateTime DataPratica { get; set; }
    public DateTime Decorrenza { get; set; }
    public int DichiaranteCittadino { get; set; }
    public string DichiaranteCognome { get; set; }
    public string DichiaranteNome { get; set; }
    public int DichiaranteComuneNascita { get; set; }
    public DateTime DichiaranteDataNascita { get; set; }
    public string? Annotazioni { get; set; }
    public List<PraticaDettagliRowDTO> PraticaDettagli { get; set; }
    public DatiAPR4DTO APR4 { get; set; }
    public TipoPraticaIscrizione TipoPraticaIscrizione { get; set; }
    public string DichiaranteModalitaRiconoscimento { get; set; }
    public DatiIndirizzoDTO Indirizzo { get; set; }
    /// <summary>
    /// IDListaCensuaria is a plain int, so 0 when unset.
    /// </summary>
    public int IDListaCensuaria { get; set; }
}
