/*
 * Carries an iscrizione istruttoria with a custom number: the same members as
 * IstruttoriaIscrizioneDTO, covering procedimento start data, pratica dates, the declarant, detail
 * rows, APR4, TipoPraticaIscrizione, address change and censuary list id, plus ForzaNumero and
 * ForzaData. A member added to one of the two types usually needs adding to the other.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class IstruttoriaNumerazionePersonaleDTO : BaseDTO
{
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
    /// <summary>
    /// ForzaNumero and ForzaData are the only members this type adds; left unset they read 0 and
    /// DateTime.MinValue.
    /// </summary>
    public int ForzaNumero { get; set; }
    public DateTime ForzaData { get; set; }

    /// <summary>
    /// Indirizzo nests the DatiIndirizzoDTO address change, declared non-nullable.
    /// </summary>
    public DatiIndirizzoDTO Indirizzo { get; set; }
    public int IDListaCensuaria { get; set; }
}
