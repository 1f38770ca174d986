/*
 * Flattens one census-list row into a single object: the questionnaire and household keys, the
 * person's identity and birth data, the address parts, the section and head counts, and the
 * processing outcome with cancellation and registration reasons, dates and descriptions. It has no
 * behaviour, so every value comes from whoever fills it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;
public class DettaglioListaDTO : BaseDTO
{
    public int ID { get; set; }
    public int Censimento { get; set; }
    public TipoListaCensuaria Tipo { get; set; }
    public string? CodiceQuestionario { get; set; }
    public TipoResidenzaCensuaria Residenza { get; set; }
    public int IDNucleo { get; set; }
    public string? Cognome { get; set; }
    public string? Nome { get; set; }
    public int IDCittadino { get; set; }
    public int PrograssivoLAC { get; set; }
    public string? CodiceFiscale { get; set; }
    public TipoSesso Sesso { get; set; }
    public DateTime DataNascita { get; set; }
    public int IDComuneNascita { get; set; }
    public string? StatoNascita { get; set; }
    public string? LuogoNascita { get; set; }
    public string? Cittadinanza { get; set; }
    /// <summary>
    /// An int here, unlike the string AreaCircolazione in DettagliDTO; the text counterpart travels
    /// in AreaCircolazioneEstesa.
    /// </summary>
    public int AreaCircolazione { get; set; }
    public string? AreaCircolazioneEstesa { get; set; }
    public int Civico { get; set; }
    public string? Barrato { get; set; }
    public string? Scala { get; set; }
    public string? Piano { get; set; }
    public string? CivicoInterno { get; set; }
    public int NrSezioneFinale { get; set; }
    public int NrPersoneLAC { get; set; }
    public int NrPersoneCensite { get; set; }
    public string? NoteImportazione { get; set; }
    /// <summary>
    /// A raw int, while the activity part of the outcome uses the TipoAttivita enum, so callers
    /// interpret these values themselves.
    /// </summary>
    public int Esito { get; set; }
    public string? EsitoCancellazioneMotivo { get; set; }
    /// <summary>
    /// Not nullable, so a row with no cancellation reads DateTime.MinValue here rather than null;
    /// EsitoIscrizioneDecorrenza behaves the same way.
    /// </summary>
    public DateTime EsitoCancellazioneDecorrenza { get; set; }
    public string? EsitoIscrizioneMotivo { get; set; }
    public DateTime EsitoIscrizioneDecorrenza { get; set; }
    public TipoAttivita EsitoAttivita { get; set; }
    public string? EsitoDescrizione { get; set; }
    public string? EsitoCancellazioneMotivoDescrizione { get; set; }
    public string? EsitoIscrizioneMotivoDescrizione { get; set; }
    public string? EsitoAttivitaDescrizione { get; set; }
    /// <summary>
    /// Both istruttoria links default to 0 when unset.
    /// </summary>
    public int IDIstruttoriaVerifica { get; set; }
    public int IDIstruttoriaAllineamentoAPR { get; set; }
    public TipoStatusSIREA StatusSIREA { get; set; }
}
