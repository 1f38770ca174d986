/*
 * Defines the request message for the EmigrazioneNuovaIstruttoria operation. LogonInfo travels in
 * the SOAP header, and thirty-three body members, Order 0 to 32, sit inside the wrapper element in
 * that fixed sequence. The body holds procedure data, several dates, declarant fields, four
 * identically shaped Nucleo groups, and closing address, APR4 and ID fields. The class only
 * carries data: the 34-parameter constructor copies each argument into the field of the same name.
 */
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System;
using System.Data;
using System.ServiceModel;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.Pratiche;

[MessageContract(WrapperName = "EmigrazioneNuovaIstruttoria", WrapperNamespace = "http://www.selmelio.eu/webservice/progettoanagrafe", IsWrapped = true)]
public class EmigrazioneNuovaIstruttoriaRequest
{
    [MessageHeader(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 0)]
    public DatiAvvioProcedimento Procedimento;

    /// <summary>
    /// DateTime is a value type, so any DateTime field left unassigned goes on the wire as
    /// DateTime.MinValue rather than being omitted. Callers must set every date they mean to send.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 1)]
    public DateTime DataInizio;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 2)]
    public string Note;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 3)]
    public DateTime DataComunicazione;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 4)]
    public string Soggetto;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 5)]
    public DateTime DataPratica;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 6)]
    public DateTime Decorrenza;

    /// <summary>
    /// An integer, so it is 0 when unset. It opens the declarant block, which runs through Order
    /// 11.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 7)]
    public int DichiaranteCittadino;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 8)]
    public string DichiaranteCognome;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 9)]
    public string DichiaranteNome;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 10)]
    public int DichiaranteComuneNascita;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 11)]
    public DateTime DichiaranteDataNascita;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 12)]
    public string Annotazioni;

    /// <summary>
    /// First of four Nucleo groups, each made of a DataSet, an address string and two ints in that
    /// order. Group n takes Order 13 + 4(n−1) to 16 + 4(n−1); for group 3 that gives 13 + 8 = 21 to
    /// 24, matching Nucleo3PraticaDettagli through Nucleo3CittadinoISRimanente.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 13)]
    public DataSet Nucleo1PraticaDettagli;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 14)]
    public string Nucleo1VecchioIndirizzo;

    /// <summary>
    /// Each group's two ints come as an ISOriginale then ISRimanente pair of the same type, so
    /// passing them in reverse order compiles and is sent unnoticed.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 15)]
    public int Nucleo1CittadinoISOriginale;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 16)]
    public int Nucleo1CittadinoISRimanente;

    /// <summary>
    /// Second group, Order 17 to 20. Order values are written out by hand, so a member added inside
    /// a group needs fresh Order values for itself and for everything after it to keep the wire
    /// sequence intact.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 17)]
    public DataSet Nucleo2PraticaDettagli;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 18)]
    public string Nucleo2VecchioIndirizzo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 19)]
    public int Nucleo2CittadinoISOriginale;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 20)]
    public int Nucleo2CittadinoISRimanente;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 21)]
    public DataSet Nucleo3PraticaDettagli;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 22)]
    public string Nucleo3VecchioIndirizzo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 23)]
    public int Nucleo3CittadinoISOriginale;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 24)]
    public int Nucleo3CittadinoISRimanente;

    /// <summary>
    /// Fourth and last group, Order 25 to 28. A request that fills fewer groups still sends the
    /// unused ints as 0, since int members cannot be omitted.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 25)]
    public DataSet Nucleo4PraticaDettagli;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 26)]
    public string Nucleo4VecchioIndirizzo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 27)]
    public int Nucleo4CittadinoISOriginale;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 28)]
    public int Nucleo4CittadinoISRimanente;

    /// <summary>
    /// Follows the four groups at Order 29; APR4 and the two IDNucleo fields then close the body at
    /// Order 30 to 32.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 29)]
    public string NuovoIndirizzo;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 30)]
    public DatiAPR4 APR4;

    /// <summary>
    /// IDNucleoOriginale and IDNucleoEsistente are both int and adjacent, so they are easy to swap
    /// without any compiler complaint.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 31)]
    public int IDNucleoOriginale;

    [MessageBodyMember(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe", Order = 32)]
    public int IDNucleoEsistente;

    public EmigrazioneNuovaIstruttoriaRequest()
    {
    }

    /// <summary>
    /// Parameters follow the header and then body Order 0 to 32 exactly. Many neighbours share a
    /// type; for example, DataPratica and Decorrenza are adjacent DateTimes, so positional calls
    /// can swap them silently. Named arguments keep each value on the right field.
    /// </summary>
    public EmigrazioneNuovaIstruttoriaRequest(LogonInfo LogonInfo, DatiAvvioProcedimento Procedimento, DateTime DataInizio, string Note, DateTime DataComunicazione, string Soggetto, DateTime DataPratica, DateTime Decorrenza, int DichiaranteCittadino, string DichiaranteCognome, string DichiaranteNome, int DichiaranteComuneNascita, DateTime DichiaranteDataNascita, string Annotazioni, DataSet Nucleo1PraticaDettagli, string Nucleo1VecchioIndirizzo, int Nucleo1CittadinoISOriginale, int Nucleo1CittadinoISRimanente, DataSet Nucleo2PraticaDettagli, string Nucleo2VecchioIndirizzo, int Nucleo2CittadinoISOriginale, int Nucleo2CittadinoISRimanente, DataSet Nucleo3PraticaDettagli, string Nucleo3VecchioIndirizzo, int Nucleo3CittadinoISOriginale, int Nucleo3CittadinoISRimanente, DataSet Nucleo4PraticaDettagli, string Nucleo4VecchioIndirizzo, int Nucleo4CittadinoISOriginale, int Nucleo4CittadinoISRimanente, string NuovoIndirizzo, DatiAPR4 APR4, int IDNucleoOriginale, int IDNucleoEsistente)
    {
        // These are plain assignments with no validation or copying. DataSet,
        // DatiAvvioProcedimento and DatiAPR4 arguments are stored by reference, so the caller's
        // later edits to them change what gets sent.
        this.LogonInfo = LogonInfo;
        this.Procedimento = Procedimento;
        this.DataInizio = DataInizio;
        this.Note = Note;
        this.DataComunicazione = DataComunicazione;
        this.Soggetto = Soggetto;
        this.DataPratica = DataPratica;
        this.Decorrenza = Decorrenza;
        this.DichiaranteCittadino = DichiaranteCittadino;
        this.DichiaranteCognome = DichiaranteCognome;
        this.DichiaranteNome = DichiaranteNome;
        this.DichiaranteComuneNascita = DichiaranteComuneNascita;
        this.DichiaranteDataNascita = DichiaranteDataNascita;
        this.Annotazioni = Annotazioni;
        this.Nucleo1PraticaDettagli = Nucleo1PraticaDettagli;
        this.Nucleo1VecchioIndirizzo = Nucleo1VecchioIndirizzo;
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
        this.NuovoIndirizzo = NuovoIndirizzo;
        this.APR4 = APR4;
        this.IDNucleoOriginale = IDNucleoOriginale;
        this.IDNucleoEsistente = IDNucleoEsistente;
    }
}
