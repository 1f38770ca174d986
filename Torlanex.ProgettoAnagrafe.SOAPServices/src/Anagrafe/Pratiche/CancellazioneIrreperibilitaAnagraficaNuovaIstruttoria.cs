using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

/// <summary>
/// Richiesta della nuova istruttoria di cancellazione per irreperibilità anagrafica.
/// </summary>
[MessageContract(IsWrapped = true, WrapperName = "CancellazioneIrreperibilitaAnagraficaNuovaIstruttoria", WrapperNamespace = Attributi.NameSpacePadre)]
public class CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaRequest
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
    /// Annotazioni.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 7)]
    public string? Annotazioni;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 8)]
    public DataSet Nucleo1PraticaDettagli;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 9)]
    public string Nucleo1VecchioIndirizzo;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 10)]
    public int Nucleo1CittadinoISOriginale;

    /// <summary>
    /// Nucleo 1.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 11)]
    public int Nucleo1CittadinoISRimanente;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 12)]
    public DataSet Nucleo2PraticaDettagli;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 13)]
    public string Nucleo2VecchioIndirizzo;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 14)]
    public int Nucleo2CittadinoISOriginale;

    /// <summary>
    /// Nucleo 2.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 15)]
    public int Nucleo2CittadinoISRimanente;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 16)]
    public DataSet Nucleo3PraticaDettagli;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 17)]
    public string Nucleo3VecchioIndirizzo;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 18)]
    public int Nucleo3CittadinoISOriginale;

    /// <summary>
    /// Nucleo 3.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 19)]
    public int Nucleo3CittadinoISRimanente;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 20)]
    public DataSet Nucleo4PraticaDettagli;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 21)]
    public string Nucleo4VecchioIndirizzo;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 22)]
    public int Nucleo4CittadinoISOriginale;

    /// <summary>
    /// Nucleo 4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 23)]
    public int Nucleo4CittadinoISRimanente;

    /// <summary>
    /// Nuovo Indirizzo.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 24)]
    public string NuovoIndirizzo;

    /// <summary>
    /// Dati APR4.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 25)]
    public DatiAPR4 APR4;

    /// <summary>
    /// Indirizzo AIRE.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 26)]
    public bool AIRE;

    /// <summary>
    /// ID del Nucleo da cui provengono i residenti preesistenti.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 27)]
    public int IDNucleoOriginale;

    /// <summary>
    /// ID del Nucleo dove vengono spostati i residenti.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 28)]
    public int IDNucleoEsistente;

    /// <summary>
    /// Tipo di Cancellazione.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 29)]
    public TipoCancellazione TipoCancellazione;

    /// <summary>
    /// ID Lista Censuaria.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 30)]
    public int IDListaCensuaria;

    #endregion Public Fields

    #region Public Constructors

    /// <summary>
    /// Gestisce la classe <see cref="CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaRequest"/>.
    /// </summary>
    public CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaRequest()
    {
    }

    /// <summary>
    /// Gestisce la classe <see cref="CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaRequest"/>.
    /// </summary>
    /// <param name="LogonInfo">Utente Logon.</param>
    /// <param name="Procedimento">Procedimento.</param>
    /// <param name="DataInizio">Data dell'inizio.</param>
    /// <param name="Note">Note.</param>
    /// <param name="DataComunicazione">Data Comunicalzione.</param>
    /// <param name="Soggetto">Soggeto.</param>
    /// <param name="DataPratica">Data Pratica.</param>
    /// <param name="Decorrenza">Data Decorrenza.</param>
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
    /// <param name="AIRE">Indirizzo AIRE.</param>
    /// <param name="IDNucleoOriginale">ID del Nucleo da cui provengono i residenti preesistenti.</param>
    /// <param name="IDNucleoEsistente">ID del Nucleo dove vengono spostati i residenti.</param>
    /// <param name="TipoCancellazione">Tipo di Cancellazione.</param>
    /// <param name="IDListaCensuaria">ID Lista Censuaria.</param>
    public CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento? Procedimento, DateTime DataInizio, string? Note, DateTime DataComunicazione, string? Soggetto, DateTime DataPratica, DateTime Decorrenza, string? Annotazioni, DataSet Nucleo1PraticaDettagli, string Nucleo1VecchioIndirizzo, int Nucleo1CittadinoISOriginale, int Nucleo1CittadinoISRimanente, DataSet Nucleo2PraticaDettagli, string Nucleo2VecchioIndirizzo, int Nucleo2CittadinoISOriginale, int Nucleo2CittadinoISRimanente, DataSet Nucleo3PraticaDettagli, string Nucleo3VecchioIndirizzo, int Nucleo3CittadinoISOriginale, int Nucleo3CittadinoISRimanente, DataSet Nucleo4PraticaDettagli, string Nucleo4VecchioIndirizzo, int Nucleo4CittadinoISOriginale, int Nucleo4CittadinoISRimanente, string NuovoIndirizzo, DatiAPR4 APR4, bool AIRE, int IDNucleoOriginale, int IDNucleoEsistente, TipoCancellazione TipoCancellazione, int IDListaCensuaria)
    {
        // All fields share their names with the parameters, so each "this." is required; leaving
        // one out silently keeps that field at its default. LogonInfo goes in the SOAP header and
        // everything else goes in the body wrapper named
        // CancellazioneIrreperibilitaAnagraficaNuovaIstruttoria. The constructor does no
        // validation.
        this.LogonInfo = LogonInfo;
        // This request has no declarant members, so its body Order values run without a gap from
        // Procedimento at 0 to Annotazioni at 7. They do not match the positions of the same names
        // in the emigration request.
        this.Procedimento = Procedimento;
        // Each DateTime is copied by value. When the parameterless constructor is used, any date
        // that is never set stays at DateTime.MinValue.
        this.DataInizio = DataInizio;
        this.Note = Note;
        this.DataComunicazione = DataComunicazione;
        this.Soggetto = Soggetto;
        this.DataPratica = DataPratica;
        this.Decorrenza = Decorrenza;
        this.Annotazioni = Annotazioni;
        // The DataSet is shared with the caller, not copied. Nucleo groups 1–4 sit at body Orders
        // 8–11, 12–15, 16–19 and 20–23, four members each.
        this.Nucleo1PraticaDettagli = Nucleo1PraticaDettagli;
        this.Nucleo1VecchioIndirizzo = Nucleo1VecchioIndirizzo;
        // The original and remaining citizen IDs are independent ints with no check here; 0 passes
        // through unchanged.
        this.Nucleo1CittadinoISOriginale = Nucleo1CittadinoISOriginale;
        this.Nucleo1CittadinoISRimanente = Nucleo1CittadinoISRimanente;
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
        // NuovoIndirizzo applies across all four groups, and none of the four VecchioIndirizzo
        // strings is checked for null.
        this.NuovoIndirizzo = NuovoIndirizzo;
        this.APR4 = APR4;
        // AIRE is a bool, so when it is not set it is sent as false, which is indistinguishable
        // from an explicit false.
        this.AIRE = AIRE;
        // IDNucleoOriginale is the source household and IDNucleoEsistente is the destination.
        // Nothing here stops them from being equal or from being zero.
        this.IDNucleoOriginale = IDNucleoOriginale;
        this.IDNucleoEsistente = IDNucleoEsistente;
        // TipoCancellazione is an enum, so the service serializes it by member name. Adding or
        // renaming a member changes what clients must send.
        this.TipoCancellazione = TipoCancellazione;
        // IDListaCensuaria is the last body member, at Order 30. New members should take higher
        // Order values so the existing element sequence is kept.
        this.IDListaCensuaria = IDListaCensuaria;
    }

    #endregion Public Constructors
}

/// <summary>
/// Risposta della nuova istruttoria di cancellazione per irreperibilità anagrafica.
/// </summary>
[MessageContract(IsWrapped = true, WrapperName = "CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResponse", WrapperNamespace = Attributi.NameSpacePadre)]
public class CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResponse
{
    #region Public Fields

    /// <summary>
    /// Dati.
    /// </summary>
    [MessageBodyMember(Namespace = Attributi.NameSpacePadre, Order = 0)]
    public ResponseInfo? CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResult;

    #endregion Public Fields

    #region Public Constructors

    /// <summary>
    /// Gestisce la classe <see cref="CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResponse"/>.
    /// </summary>
    public CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResponse()
    {
    }

    /// <summary>
    /// Gestisce la classe <see cref="CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResponse"/>.
    /// </summary>
    /// <param name="CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResult">Dati.</param>
    public CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResponse(ResponseInfo CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResult)
    {
        // Without "this." the parameter would be assigned to itself. The field name sets the
        // result element inside the CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResponse
        // wrapper, and a null value is stored as is.
        this.CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResult = CancellazioneIrreperibilitaAnagraficaNuovaIstruttoriaResult;
    }

    #endregion Public Constructors
}
