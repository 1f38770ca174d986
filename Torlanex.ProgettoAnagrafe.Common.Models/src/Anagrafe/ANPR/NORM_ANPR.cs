/*
 * Declares flat data carriers for ANPR operations, online requests and notifications: row shapes,
 * filter argument sets for searches, and request and response bundles. Many types mark their key
 * with a PK comment and attach Display names, which DataAnnotations-aware views show as field or
 * column labels. Several types come in pairs with closely matching fields, a plain shape and a
 * labelled "Row" shape, as with the rettifica, componente coinvolto and allegato types. No type
 * holds logic and every property is an auto-property, so unset values fall back to null, zero,
 * false, an enum's zero value or DateTime.MinValue.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

/// <summary>
/// One ANPR operation record: when it was created, sent and answered, its outcome text, and the ids
/// that link it to an ANPR operation and an instruction record. The dates are nullable, so a
/// missing send or reply time stays null instead of reading as DateTime.MinValue.
/// </summary>
public class ANPRRowDTO : BaseDTO
{
    // Attributi di tabella
    [Display(Name = "Data Ora")]
	public DateTime? DataOra { get; set; }
    public int Id { get; set; }    // PK
    public string Tipo { get; set; }
    [Display(Name = "Data Invio")]
	public DateTime? DataInvio { get; set; }
    public string Esito { get; set; }
    [Display(Name = "Esito Data Ricezione")]
	public DateTime? EsitoDataRicezione { get; set; }
    [Display(Name = "Id Operazione ANPR")]
	public int IdOperazioneANPR { get; set; }
    [Display(Name = "Id Istruttoria Riferimento")]
	public int IdIstruttoriaRiferimento { get; set; }
    /// <summary>
    /// Anything that reads the Display attribute shows this label exactly as written, so editing
    /// the text changes the visible caption.
    /// </summary>
    [Display(Name = "Prefissio Id Operazione Comune")]
	public string PrefissioIdOperazioneComune { get; set; }

    // Costruttore
    public ANPRRowDTO()
    {
    }
}

/// <summary>
/// Same operation fields as ANPRRowDTO, but with non-nullable dates and without labels or the
/// prefix. A missing date here reads as DateTime.MinValue, so consumers must test for that value to
/// tell it from a real date.
/// </summary>
public class ANPRByIdRevisioneRowDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public DateTime DataOra { get; set; }
    public string Tipo { get; set; }
    public DateTime DataInvio { get; set; }
    public string Esito { get; set; }
    public DateTime EsitoDataRicezione { get; set; }
    public int IdOperazioneANPR { get; set; }
    public int IdIstruttoriaRiferimento { get; set; }
}

/// <summary>
/// Minimal code and description pair with no key of its own.
/// </summary>
public class ANPRRichiestaSimpleRowDTO : BaseDTO
{
    public string Codice { get; set; }
    public string Descrizione { get; set; }
}

/// <summary>
/// Search criteria for online requests. The text fields are nullable, so an omitted name or tax
/// code can stay null. Sesso, Codice, Tipologia and StatoRichiesta are value types and always carry
/// a value, which is zero or the enum's zero value when the caller sets nothing.
/// </summary>
public class ANPRRichiestaOnlineDatiFilterArgsDTO : BaseDTO
{
    public string? Cognome { get; set; }
    public string? Nome { get; set; }
    public string? CodiceFiscale { get; set; }
    public TipoSesso Sesso { get; set; }
    public int Codice { get; set; }
    public FiltroTipoTipologia Tipologia { get; set; }
    public FiltroTipoStatoRichiesta StatoRichiesta { get; set; }
}
/// <summary>
/// Flattened view of one online request: its header and current state, the requesting person, and
/// the declared residence address. The fields are grouped by name prefixes such as
/// SoggettoRichiedente and DatiDichiarazioneResidenzaIndirizzo.
/// </summary>
public class ANPRRichiestaOnlineDTO : BaseDTO
{
    public int Id { get; set; }
    [Display(Name = "Codice Richiesta")] 
    public int CodiceRichiesta { get; set; }
    [Display(Name = "Tipologia")] 
    public TipoTipologia IdTipologia { get; set; }
    public string? TipologiaDefinizione { get; set; }
    [Display(Name = "Note")] 
    public string? Note { get; set; }
    [Display(Name = "Data Apertura")] 
    public DateTime? DataApertura { get; set; }
    [Display(Name = "Data Scadenza")] 
    public DateTime? DataScadenza { get; set; }
    [Display(Name = "Data Ult.Aggiornamento")]        
    public DateTime? DataUltimoAggiornamento { get; set; }
    /// <summary>
    /// The current state as an enum, with no label. The labelled StatoRichiestaCorrenteDefinizione
    /// string is set independently, so the two can disagree if only one of them is filled.
    /// </summary>
    public TipoCambioStatoRichiesta StatoRichiestaCorrenteIdStato { get; set; }
    [Display(Name = "Stato")] 
    public string? StatoRichiestaCorrenteDefinizione { get; set; }
    [Display(Name = "Data Stato")]        
    public DateTime? StatoRichiestaCorrenteDataStato { get; set; }
    public string? SoggettoRichiedenteCodiceFiscale { get; set; }
    
    /// <summary>
    /// Integer ids in this group are 0 when not supplied, while the string fields stay null.
    /// </summary>
    public int SoggettoRichiedenteIdCittadino { get; set; }
    public string? SoggettoRichiedenteCognome { get; set; }
    public string? SoggettoRichiedenteNome { get; set; }
    public string? SoggettoRichiedenteSesso { get; set; }
    public DateTime? SoggettoRichiedenteDataNascita { get; set; }
    public string? SoggettoRichiedenteLuogoNascitaComuneNomeComune { get; set; }
    public string? SoggettoRichiedenteLuogoNascitaComuneSiglaProvinciaIstat { get; set; }
    public int SoggettoRichiedenteIdSchedaSoggettoANPR { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoCap { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoComuneNomeComune { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoComuneSiglaProvinciaIstat { get; set; }
    /// <summary>
    /// The only non-string field in the address group; it stays 0 when no code is set.
    /// </summary>
    public int DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecie { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecieDefinizione { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoToponimoDenominazione { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoNumeroCivicoNumero { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoComuneLocalita { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoNumeroCivicoLettera { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoNumeroCivicoEsponente { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoNumeroCivicoScala { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoNumeroCivicoPiano { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoNumeroCivicoInterno { get; set; }
    public string? DatiDichiarazioneResidenzaIndirizzoDefinizione { get; set; }
    public string? DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCF { get; set; }
    public string? DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCognome { get; set; }
    public string? DatiDichiarazioneResidenzaComponenteFamigliaEsistenteNome { get; set; }
    
    /// <summary>
    /// Instruction-record id carried with the request; it is 0 when no value was set.
    /// </summary>
    public int IDIstruttoria { get; set; }
}

/// <summary>
/// Search criteria for notifications, with a date range added. DaIntervallo and AIntervallo are
/// non-nullable, so an unset bound is DateTime.MinValue, and the order of the two bounds is left to
/// whoever reads them.
/// </summary>
public class ANPRNotificheRicercaDatiFilterArgsDTO : BaseDTO
{
    public string? Cognome { get; set; }
    public string? Nome { get; set; }
    public string? CodiceFiscale { get; set; }
    public TipoSesso Sesso { get; set; }
    public FiltroTipoTipologiaNotifiche Tipologia { get; set; }
    public FiltroTipoStatoRichiestaNotifiche StatoRichiesta { get; set; }
    public DateTime DaIntervallo { get; set; }
    public DateTime AIntervallo { get; set; }
}

/// <summary>
/// Result of a notification check: two timestamps, the details, and an error message string.
/// </summary>
public class ANPRVerificaNotificaDatiDTO : BaseDTO
{
    public DateTime DataUlitmaRichiesta { get; set; }
    public DateTime DataDisponibilita { get; set; }
    /// <summary>
    /// A DataSet holds any number of DataTables, so whoever fills it fixes the shape of the
    /// details, not this type.
    /// </summary>
    public System.Data.DataSet Dettagli { get; set; }
    public string MsgErr { get; set; }
}

/// <summary>
/// One notification row joined with the subject it refers to. Risiede, InVita, AIRE, Stato and
/// TipoNotifica are short values, not bools, so each can hold more than two values. SoggettoAIRE is
/// a separate bool, set independently of the AIRE short.
/// </summary>
public class ANPRNotificheRowDTO : BaseDTO
{
    public DateTime DataDisponibilita { get; set; }
    public int Id { get; set; }    // PK
    public int IdANPRNotifiche { get; set; }
    public int IdOperazioneANPR { get; set; }
    public int IdSchedaSoggettoANPR { get; set; }
    public DateTime DataDecorrenza { get; set; }
    public int IdComune { get; set; }
    public string CodiceFiscale { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public string Sesso { get; set; }
    public DateTime NascitaData { get; set; }
    public int IdComuneNascita { get; set; }
    public bool SoggettoAIRE { get; set; }  
    public int IdCittadino { get; set; }
    public short Risiede { get; set; }
    public short InVita { get; set; }
    public short AIRE { get; set; }
    public short Stato { get; set; }
    public short TipoNotifica { get; set; }
    public string Definizione { get; set; }
    public int IdUltimaPraticaEmigrazione { get; set; }
}

/// <summary>
/// Subject row looked up by operation. IdSchedaSoggettoANPR is a long here, while other types in
/// this file declare the same-named id as int, so copying it into them needs an explicit narrowing
/// cast.
/// </summary>
public class ANPRByIdOperazioneRowDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdCittadino { get; set; }

	public long IdSchedaSoggettoANPR { get; set; }
    
	public string? Attualmente { get; set; }
    
	public string? Cognome { get; set; }
    
	public string? Nome { get; set; }
    
	public string? Sesso { get; set; }
    
	public DateTime NascitaData { get; set; }
        
	public string CodiceFiscale { get; set; }
    
	public short Risiede { get; set; }
    
	public short InVita { get; set; }
    
	public short AIRE { get; set; }
    
	public short TipoNotifica { get; set; }
}

/// <summary>
/// One detail line of an ANPR reply, tied to its parent through IdANPR. Anomala flags the line, and
/// the six nullable ErroreAnomalia strings carry the anomaly's code, type, text, object, field and
/// value. Nothing in this type ties whether those strings are filled to the flag.
/// </summary>
public class ANPRDettaglioRowDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdANPR { get; set; }
    public string? Risposta { get; set; }
    public bool Anomala { get; set; }
    public string? CodiceErroreAnomalia { get; set; }
    public string? TipoErroreAnomalia { get; set; }
    public string? TestoErroreAnomalia { get; set; }
    public string? OggettoErroreAnomalia { get; set; }
    public string? CampoErroreAnomalia { get; set; }
    public string? ValoreErroreAnomalia { get; set; }
}

/// <summary>
/// Stored attachment of an online request: the file name, a numeric format id with its labelled
/// text, an optional description and the raw content bytes.
/// </summary>
public class ANPRRichiestaOnlineAllegatoRequestRowDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdRichiesta { get; set; }
    
    public string NomeFile { get; set; }
    
    /// <summary>
    /// This is a short here, whereas ANPRRichiestaOnlineAllegatoRichiestaDTO types the same id as
    /// TipoFormatoFile. Converting between them takes an explicit cast, which keeps any number even
    /// when no enum member matches it.
    /// </summary>
    public short IdFormatoFile { get; set; }
    
    [Display(Name = "Formato File")]
	public string? FormatoFile { get; set; }

    public string? Descrizione { get; set; }
    
    /// <summary>
    /// Assigning an array stores only the reference, so later changes to the caller's array also
    /// show up here.
    /// </summary>
    public byte[] Contenuto { get; set; }
}

/// <summary>
/// Wraps a raw byte buffer and keeps the reference of the array it is given.
/// </summary>
public class FileANPRRichiestaOnlineAllegatoRequestDTO : BaseDTO
{
    public byte[] Buffer { get; set; }
}

/// <summary>
/// Labelled rettifica row. Each id is paired with a text column for the subject record, the data
/// section and the field, followed by the current and requested values. It has no key property,
/// unlike ANPRRichiestaOnlineRettificaDTO below.
/// </summary>
public class ANPRRicheistaOnlineRettificaRowDTO : BaseDTO
{
    public int IdRichiesta { get; set; }
    public int RettificheRichiesteIdCittadino { get; set; }
    public int RettificheRichiesteIdSchedaSoggettoANPR { get; set; }
    
    [Display(Name = "Scheda Soggetto ANPR")] 
    public string? SchedaSoggettoANPR { get; set; }
    
    public int RettificheRichiesteIdSezioneDati { get; set; }
    
    [Display(Name = "Sezione Dati")] 
    public string? SezioneDati { get; set; }
    /// <summary>
    /// The field id is a string, while the section and subject ids are ints.
    /// </summary>
    public string? RettificheRichiesteIdDatoAnagrafico { get; set; }
    
    [Display(Name = "Dato Anagrafico")] 
    public string? DatoAnagrafico { get; set; }
    
    [Display(Name = "Valore Attuale")] 
    public string? ValoreAttuale { get; set; }
    
    [Display(Name = "Valore Richiesto")] 
    public string? ValoreRichiesto { get; set; }
}

/// <summary>
/// Same rettifica data as the row type above, plus an Id key. Its text columns carry different
/// names under the RettificheRichieste and Richiesta prefixes, so mapping between the two types
/// cannot rely on matching property names.
/// </summary>
public class ANPRRichiestaOnlineRettificaDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdRichiesta { get; set; }
    public int RettificheRichiesteIdCittadino { get; set; }
    public int RettificheRichiesteIdSchedaSoggettoANPR { get; set; }
    public string? RichiestaSchedaSoggettoANPR { get; set; }
    public int RettificheRichiesteIdSezioneDati { get; set; }
    public string? RettificheRichiesteSezioneDati { get; set; }
    public string? RettificheRichiesteIdDatoAnagrafico { get; set; }
    public string? RettificheRichiesteDatoAnagrafico { get; set; }
    public string? RettificheRichiesteValoreAttuale { get; set; }
    public string? RettificheRichiesteValoreRichiesto { get; set; }
}

/// <summary>
/// Attachment shape that types the format as TipoFormatoFile and stores a TipologiaDocumento value
/// under the name StatoRichiestaCorrenteIdStato.
/// </summary>
public class ANPRRichiestaOnlineAllegatoRichiestaDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdRichiesta { get; set; }
    public string NomeFile { get; set; }
    public TipoFormatoFile IdFormatoFile { get; set; }
    public string FormatoFileDefinizione { get; set; }
    public string Descrizione { get; set; }
    public byte[] Contenuto { get; set; }
    public TipologiaDocumento StatoRichiestaCorrenteIdStato { get; set; }
}

/// <summary>
/// Household member involved in an online request: citizen and ANPR subject ids, kinship id and
/// text, the FlagPatente and FlagVeicoli flags, and the acceptance state with its text and date.
/// DataAccettazione is non-nullable, so a member with no acceptance date reads as
/// DateTime.MinValue.
/// </summary>
public class ANPRRichiestaOnlineComponenteCoinvoltoDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdRichiesta { get; set; }
    public int ComponentiCoinvoltiComponenteIdCittadino { get; set; }
    public int ComponentiCoinvoltiComponenteIdSchedaSoggettoANPR { get; set; }
    public string CittadinoSchedaSoggettoANPR { get; set; }
    public int ComponentiCoinvoltiComponenteIdGradoParentela { get; set; }
    public string GradoParentela { get; set; }
    public bool ComponentiCoinvoltiComponenteFlagPatente { get; set; }
    public bool ComponentiCoinvoltiComponenteFlagVeicoli { get; set; }
    public int ComponentiCoinvoltiComponenteStatoAccettazione { get; set; }
    public string ComponentiCoinvoltiComponenteStatoAccettazioneDefinizione { get; set; }
    public DateTime ComponentiCoinvoltiComponenteDataAccettazione { get; set; }
}

/// <summary>
/// Labelled row variant of the type above. The kinship id, the flags and the acceptance fields have
/// different names here and Accettazione is a single string, so name-based copying from the plain
/// DTO leaves them unset.
/// </summary>
public class ANPRRichiestaOnlineComponenteCoinvoltoRowDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdRichiesta { get; set; }
    public int ComponentiCoinvoltiComponenteIdCittadino { get; set; }
    public int ComponentiCoinvoltiComponenteIdSchedaSoggettoANPR { get; set; }
    
    [Display(Name = "Cittadino Scheda Soggetto ANPR")]
	public string CittadinoSchedaSoggettoANPR { get; set; }
    public int ComponentiCoinvoltiCompponenteIdGradoParentela { get; set; }
    
    [Display(Name = "Grado Parentela")]
	public string GradoParentela { get; set; }
    public bool Patente { get; set; }
    public bool Veicolo { get; set; }
    
	public string Accettazione { get; set; }
    
    [Display(Name = "Data Accettazione")]
	public DateTime DataAccettazione { get; set; }
}

/// <summary>
/// Contact entry for an online request: a numeric type id, its labelled text and the contact value.
/// </summary>
public class ANPRRichiestaOnlineRecapitoDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdRichiesta { get; set; }
    public int IdTipologiaRecapito { get; set; }

    [Display(Name = "Tipologia")] 
    public string? TipologiaRecapitoDefinizione { get; set; }
    
    [Display(Name = "Recapito")] 
    public string? ValoreRecapito { get; set; }
}

/// <summary>
/// Bundles a ResponseDTO with the ANPR id as a string, the instruction-record id, and the base
/// information arguments.
/// </summary>
public class ANPRResponseInfoDTO : BaseDTO
{
    public ResponseDTO Response { get; set; }
    public string IdAnpr { get; set; }
    public int IdIstruttoriaRiferimento { get; set; }
    public InformazioniBaseArgsDTO InfoBase { get; set; }
}

/// <summary>
/// Date range plus an operation name for a notification query. Both dates read as DateTime.MinValue
/// when left unset.
/// </summary>
public class ConsultazioneNotificheRequestDTO : BaseDTO
{
    public DateTime DataInizio { get; set; }
    public DateTime DataFine { get; set; }
    public string OperazioneRichiesta { get; set; }
}

/// <summary>
/// Extended notification row: ids, operation code, decorrenza date, type, labelled state and
/// municipality texts, then the subject's identity and birth data.
/// </summary>
public class NotificheEsteseRowDTO : BaseDTO
{
    public int Id { get; set; }    // PK
    public int IdANPRNotifiche { get; set; }

    [Display(Name = "Codice Operazione")] 
    public int CodiceOperazione { get; set; }

    public int IdSchedaSoggettoANPR { get; set; }

    [Display(Name = "Data Decorrenza")] 
    public DateTime DataDecorrenza { get; set; }

    public string Tipologia { get; set; }

    [Display(Name = "Stato notifica")] public string StatoNotifica { get; set; }

    [Display(Name = "Comune notifica")] public string ComuneNotifica { get; set; }

    public string CodiceFiscale { get; set; }
    public string Cognome { get; set; }
    public string Nome { get; set; }
    public string Sesso { get; set; }
    public DateTime NascitaData { get; set; }

    [Display(Name = "Comune nascita")] public string ComuneNascita { get; set; }

    /// <summary>
    /// A plain bool here, unlike the short-valued AIRE field in ANPRNotificheRowDTO.
    /// </summary>
    public bool SoggettoAIRE { get; set; }
}
