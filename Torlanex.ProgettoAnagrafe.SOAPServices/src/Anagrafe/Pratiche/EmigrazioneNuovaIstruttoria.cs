using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

/// <summary>
/// Risposta della nuova istruttoria di emigrazione.
/// </summary>
[MessageContract(IsWrapped = true, WrapperName = "EmigrazioneNuovaIstruttoriaResponse", WrapperNamespace = Attributi.NameSpacePadre)]
public class EmigrazioneNuovaIstruttoriaResponse
{
    #region Public Fields

    /// <summary>
    /// Dati.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 0)]
    public ResponseInfo? EmigrazioneNuovaIstruttoriaResult;

    #endregion Public Fields

    #region Public Constructors

    /// <summary>
    /// Gestisce la classe <see cref="EmigrazioneNuovaIstruttoriaResponse"/>.
    /// </summary>
    public EmigrazioneNuovaIstruttoriaResponse()
    {
    }

    /// <summary>
    /// Gestisce la classe <see cref="EmigrazioneNuovaIstruttoriaResponse"/>.
    /// </summary>
    /// <param name="EmigrazioneNuovaIstruttoriaResult">Dati.</param>
    public EmigrazioneNuovaIstruttoriaResponse(ResponseInfo EmigrazioneNuovaIstruttoriaResult)
    {
        // The parameter has the same name as the field, so "this." is what makes this store into
        // the field; without it the parameter would be assigned to itself and the result would
        // stay null. WCF writes the field under the element name EmigrazioneNuovaIstruttoriaResult
        // inside the EmigrazioneNuovaIstruttoriaResponse wrapper, so renaming the field changes
        // the wire shape that clients read. A null argument is stored as is, since nothing here
        // checks it.
        this.EmigrazioneNuovaIstruttoriaResult = EmigrazioneNuovaIstruttoriaResult;
    }

    #endregion Public Constructors
}

/// <summary>
/// Richiesta della nuova istruttoria di emigrazione con numero personalizzato.
/// </summary>
[MessageContract(IsWrapped = true, WrapperName = "EmigrazioneNuovaIstruttoriaNumeroPersonalizzato", WrapperNamespace = Attributi.NameSpacePadre)]
public class EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoRequest
{
    #region Public Fields

    /// <summary>
    /// Utente Logon.
    /// </summary>
    [MessageHeader(Namespace = Attributi.NameSpacePadre)]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Procedimento.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 0)]
    public DatiAvvioProcedimento? Procedimento;

    /// <summary>
    /// Data dell'inizio.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 1)]
    public DateTime DataInizio;

    /// <summary>
    /// Note.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 2)]
    public string? Note;

    /// <summary>
    /// Data Comunicalzione.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 3)]
    public DateTime DataComunicazione;

    /// <summary>
    /// Soggeto.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 4)]
    public string? Soggetto;

    /// <summary>
    /// Data Pratica.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 5)]
    public DateTime DataPratica;

    /// <summary>
    /// Data Decorrenza.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 6)]
    public DateTime Decorrenza;

    /// <summary>
    /// ID Cittadino Dichiarante.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 7)]
    public int DichiaranteCittadino;

    /// <summary>
    /// Cognome Dichiarante.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 8)]
    public string? DichiaranteCognome;

    /// <summary>
    /// Nome Dichiarante.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 9)]
    public string? DichiaranteNome;

    /// <summary>
    /// Comune Nascita Dichiarante.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 10)]
    public int DichiaranteComuneNascita;

    /// <summary>
    /// Data Nascita Dichiarante.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 11)]
    public DateTime DichiaranteDataNascita;

    /// <summary>
    /// Annotazioni.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 12)]
    public string? Annotazioni;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 13)]
    public DataSet Nucleo1PraticaDettagli;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 14)]
    public string Nucleo1VecchioIndirizzo;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 15)]
    public int Nucleo1CittadinoISOriginale;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 16)]
    public int Nucleo1CittadinoISRimanente;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 17)]
    public DataSet Nucleo2PraticaDettagli;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 18)]
    public string Nucleo2VecchioIndirizzo;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 19)]
    public int Nucleo2CittadinoISOriginale;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 20)]
    public int Nucleo2CittadinoISRimanente;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 21)]
    public DataSet Nucleo3PraticaDettagli;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 22)]
    public string Nucleo3VecchioIndirizzo;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 23)]
    public int Nucleo3CittadinoISOriginale;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 24)]
    public int Nucleo3CittadinoISRimanente;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 25)]
    public DataSet Nucleo4PraticaDettagli;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 26)]
    public string Nucleo4VecchioIndirizzo;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 27)]
    public int Nucleo4CittadinoISOriginale;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 28)]
    public int Nucleo4CittadinoISRimanente;

    /// <summary>
    /// Nuovo Indirizzo.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 29)]
    public string NuovoIndirizzo;

    /// <summary>
    /// Dati APR4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 30)]
    public DatiAPR4 APR4;

    /// <summary>
    /// Numero Personalizzato.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 31)]
    public int Numero;

    /// <summary>
    /// ID del Nucleo da cui provengono i residenti preesistenti.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 32)]
    public int IDNucleoOriginale;

    /// <summary>
    /// ID del Nucleo dove vengono spostati i residenti.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 33)]
    public int IDNucleoEsistente;

    #endregion Public Fields

    #region Public Constructors

    /// <summary>
    /// Gestisce la classe <see cref="EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoRequest"/>.
    /// </summary>
    public EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoRequest()
    {
    }

    /// <summary>
    /// Gestisce la classe <see cref="EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoRequest"/>.
    /// </summary>
    /// <param name="LogonInfo">Utente Logon.</param>
    /// <param name="Procedimento">Procedimento.</param>
    /// <param name="DataInizio">Data dell'inizio.</param>
    /// <param name="Note">Note.</param>
    /// <param name="DataComunicazione">Data Comunicalzione.</param>
    /// <param name="Soggetto">Soggeto.</param>
    /// <param name="DataPratica">Data Pratica.</param>
    /// <param name="Decorrenza">Data Decorrenza.</param>
    /// <param name="DichiaranteCittadino">ID Cittadino Dichiarante.</param>
    /// <param name="DichiaranteCognome">Cognome Dichiarante.</param>
    /// <param name="DichiaranteNome">Nome Dichiarante.</param>
    /// <param name="DichiaranteComuneNascita">Comune Nascita Dichiarante.</param>
    /// <param name="DichiaranteDataNascita">Data Nascita Dichiarante.</param>
    /// <param name="Annotazioni">Annotazioni.</param>
    /// <param name="Nucleo1PraticaDettagli">Nucleo 1.</param>
    /// <param name="Nucleo1VecchioIndirizzo">Nucleo 1.</param>
    /// <param name="Nucleo1CittadinoISOriginale">Nucleo 1.</param>
    /// <param name="Nucleo1CittadinoISRimanente">Nucleo 1.</param>
    /// <param name="Nucleo2PraticaDettagli">Nucleo 2.</param>
    /// <param name="Nucleo2VecchioIndirizzo">Nucleo 2.</param>
    /// <param name="Nucleo2CittadinoISOriginale">Nucleo 2.</param>
    /// <param name="Nucleo2CittadinoISRimanente">Nucleo 2.</param>
    /// <param name="Nucleo3PraticaDettagli">Nucleo 3.</param>
    /// <param name="Nucleo3VecchioIndirizzo">Nucleo 3.</param>
    /// <param name="Nucleo3CittadinoISOriginale">Nucleo 3.</param>
    /// <param name="Nucleo3CittadinoISRimanente">Nucleo 3.</param>
    /// <param name="Nucleo4PraticaDettagli">Nucleo 4.</param>
    /// <param name="Nucleo4VecchioIndirizzo">Nucleo 4.</param>
    /// <param name="Nucleo4CittadinoISOriginale">Nucleo 4.</param>
    /// <param name="Nucleo4CittadinoISRimanente">Nucleo 4.</param>
    /// <param name="NuovoIndirizzo">Nuovo Indirizzo.</param>
    /// <param name="APR4">Dati APR4.</param>
    /// <param name="Numero">Numero Personalizzato.</param>
    /// <param name="IDNucleoOriginale">ID del Nucleo da cui provengono i residenti preesistenti.</param>
    /// <param name="IDNucleoEsistente">ID del Nucleo dove vengono spostati i residenti.</param>
    public EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoRequest(LogonInfo LogonInfo, DatiAvvioProcedimento? Procedimento, DateTime DataInizio, string? Note, DateTime DataComunicazione, string? Soggetto, DateTime DataPratica, DateTime Decorrenza, int DichiaranteCittadino, string? DichiaranteCognome, string? DichiaranteNome, int DichiaranteComuneNascita, DateTime DichiaranteDataNascita, string? Annotazioni, DataSet Nucleo1PraticaDettagli, string Nucleo1VecchioIndirizzo, int Nucleo1CittadinoISOriginale, int Nucleo1CittadinoISRimanente, DataSet Nucleo2PraticaDettagli, string Nucleo2VecchioIndirizzo, int Nucleo2CittadinoISOriginale, int Nucleo2CittadinoISRimanente, DataSet Nucleo3PraticaDettagli, string Nucleo3VecchioIndirizzo, int Nucleo3CittadinoISOriginale, int Nucleo3CittadinoISRimanente, DataSet Nucleo4PraticaDettagli, string Nucleo4VecchioIndirizzo, int Nucleo4CittadinoISOriginale, int Nucleo4CittadinoISRimanente, string NuovoIndirizzo, DatiAPR4 APR4, int Numero, int IDNucleoOriginale, int IDNucleoEsistente)
    {
        // Every parameter shares its name with a field, so each "this." prefix is required;
        // dropping one leaves that field at its default (null, 0 or DateTime.MinValue) with no
        // compiler error. LogonInfo is a MessageHeader, so it travels in the SOAP header, not the
        // body. The constructor performs no validation, so nulls and zeros reach the service
        // unchanged.
        this.LogonInfo = LogonInfo;
        // Procedimento is nullable and is stored as given. It is body member Order 0, and the
        // Order values here fix the sequence of elements inside the
        // EmigrazioneNuovaIstruttoriaNumeroPersonalizzato wrapper.
        this.Procedimento = Procedimento;
        // DateTime is a value type, so the field gets its own copy. A message built with the
        // parameterless constructor leaves every date at DateTime.MinValue.
        this.DataInizio = DataInizio;
        this.Note = Note;
        // DataComunicazione, DataPratica and Decorrenza are separate dates with nothing tying one
        // to another, so any order among them is accepted here.
        this.DataComunicazione = DataComunicazione;
        this.Soggetto = Soggetto;
        this.DataPratica = DataPratica;
        this.Decorrenza = Decorrenza;
        // DichiaranteCittadino is a plain int ID. A value of 0 cannot be told apart from a field
        // that was never set.
        this.DichiaranteCittadino = DichiaranteCittadino;
        this.DichiaranteCognome = DichiaranteCognome;
        this.DichiaranteNome = DichiaranteNome;
        // DichiaranteComuneNascita is an int code, not a name, so it is stored without any lookup.
        this.DichiaranteComuneNascita = DichiaranteComuneNascita;
        this.DichiaranteDataNascita = DichiaranteDataNascita;
        this.Annotazioni = Annotazioni;
        // DataSet is a reference type, so the request shares the caller's instance rather than a
        // copy; later changes to that DataSet before sending show up in the message. The four
        // Nucleo groups each carry the same four members, which keeps their body Order values
        // consecutive: 13–16, 17–20, 21–24 and 25–28.
        this.Nucleo1PraticaDettagli = Nucleo1PraticaDettagli;
        this.Nucleo1VecchioIndirizzo = Nucleo1VecchioIndirizzo;
        // CittadinoISOriginale and CittadinoISRimanente are separate ints, so the request can
        // carry different people for the original and the remaining household. The code does not
        // check that either value is non-zero.
        this.Nucleo1CittadinoISOriginale = Nucleo1CittadinoISOriginale;
        this.Nucleo1CittadinoISRimanente = Nucleo1CittadinoISRimanente;
        // Nucleo 2 repeats the Nucleo 1 layout. A group that is not used can travel as a null
        // DataSet and a null address, because nothing here rejects them.
        this.Nucleo2PraticaDettagli = Nucleo2PraticaDettagli;
        this.Nucleo2VecchioIndirizzo = Nucleo2VecchioIndirizzo;
        this.Nucleo2CittadinoISOriginale = Nucleo2CittadinoISOriginale;
        this.Nucleo2CittadinoISRimanente = Nucleo2CittadinoISRimanente;
        this.Nucleo3PraticaDettagli = Nucleo3PraticaDettagli;
        this.Nucleo3VecchioIndirizzo = Nucleo3VecchioIndirizzo;
        this.Nucleo3CittadinoISOriginale = Nucleo3CittadinoISOriginale;
        this.Nucleo3CittadinoISRimanente = Nucleo3CittadinoISRimanente;
        this.Nucleo4PraticaDettagli = Nucleo4PraticaDettagli;
        this.Nucleo4VecchioIndirizzo = Nucleo4VecchioIndirizzo;
        this.Nucleo4CittadinoISOriginale = Nucleo4CittadinoISOriginale;
        this.Nucleo4CittadinoISRimanente = Nucleo4CittadinoISRimanente;
        // NuovoIndirizzo is the single destination address shared by all four Nucleo groups,
        // unlike the per-group VecchioIndirizzo values.
        this.NuovoIndirizzo = NuovoIndirizzo;
        // APR4 is stored by reference with no null check.
        this.APR4 = APR4;
        // Numero is the custom case number that sets this request apart from the plain new-case
        // request, and it is its only extra body member. It is Order 31; new members should take
        // Order values above 33 so the existing element sequence stays the same.
        this.Numero = Numero;
        // IDNucleoOriginale is the household the existing residents come from, and
        // IDNucleoEsistente is the household they are moved to. Both are plain ints, so swapping
        // them compiles and serializes without complaint.
        this.IDNucleoOriginale = IDNucleoOriginale;
        this.IDNucleoEsistente = IDNucleoEsistente;
    }

    #endregion Public Constructors
}

/// <summary>
/// Risposta della nuova istruttoria di emigrazione con numero personalizzato.
/// </summary>
[MessageContract(IsWrapped = true, WrapperName = "EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResponse", WrapperNamespace = Attributi.NameSpacePadre)]
public class EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResponse
{
    #region Public Fields

    /// <summary>
    /// Dati.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 0)]
    public ResponseInfo? EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResult;

    #endregion Public Fields

    #region Public Constructors

    /// <summary>
    /// Gestisce la classe <see cref="EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResponse"/>.
    /// </summary>
    public EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResponse()
    {
    }

    /// <summary>
    /// Gestisce la classe <see cref="EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResponse"/>.
    /// </summary>
    /// <param name="EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResult">Dati.</param>
    public EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResponse(ResponseInfo EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResult)
    {
        // "this." separates the field from the parameter with the same name. The field name
        // becomes the result element inside the
        // EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResponse wrapper, so it must match what
        // clients expect to read. A null result is stored without a check.
        this.EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResult = EmigrazioneNuovaIstruttoriaNumeroPersonalizzatoResult;
    }

    #endregion Public Constructors
}
