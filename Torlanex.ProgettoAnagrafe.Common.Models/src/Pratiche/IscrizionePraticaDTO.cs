/*
 * Carries an iscrizione pratica tied to istruttoria IDIstruttoria, with its dates, declarant and
 * recognition mode, detail rows, APR4 block, TipoPraticaIscrizione and nested DatiIndirizzoDTO. It
 * is the IstruttoriaIscrizioneDTO shape without the procedimento start fields and
 * IDListaCensuaria, and with IDIstruttoria added.
 */
using System;
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class IscrizionePraticaDTO : BaseDTO
{
    public int IDIstruttoria { get; set; }
    public DateTime DataPratica { get; set; }
    public DateTime Decorrenza { get; set; }
    public int DichiaranteCittadino { get; set; }
    public string DichiaranteCognome { get; set; }
    public string DichiaranteNome { get; set; }
    public int DichiaranteComuneNascita { get; set; }
    public DateTime DichiaranteDataNascita { get; set; }
    public string? Annotazioni { get; set; }
    /// <summary>
    /// PraticaDettagli and APR4 are declared non-nullable here.
    /// </summary>
    public List<PraticaDettagliRowDTO> PraticaDettagli { get; set; }
    public DatiAPR4DTO APR4 { get; set; }
    public TipoPraticaIscrizione TipoPraticaIscrizione { get; set; }
    public string DichiaranteModalitaRiconoscimento { get; set; }
    public DatiIndirizzoDTO Indirizzo { get; set; }
}
