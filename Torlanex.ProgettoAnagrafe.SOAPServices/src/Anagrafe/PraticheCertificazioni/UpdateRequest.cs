/*
 * Builds the Update request message for a PraticheCertificazioni entry. LogonInfo rides in the
 * SOAP header, and thirteen body members, Order 0 to 12, follow inside an Update wrapper element.
 * The fields match InsertRequest except that there is no Modulo, so Registro sits at Order 3 and
 * every later member is one position lower than in the Insert message. Create it empty and assign
 * the fields, or pass all values to the full constructor.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;
using SOAPServices;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "Update", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class UpdateRequest
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    /// <summary>
    /// Codice is the first body element; the Read and Delete requests also key on a Codice string.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string Codice;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public string Descrizione;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 2)]
    public TipoCertificatoPratica Tipo;

    /// <summary>
    /// Order 3 here follows Descrizione and Tipo directly, since no Modulo member exists. When
    /// adding a member, pick an Order that places it where the receiver expects it in the sequence.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 3)]
    public Registro Registro;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 4)]
    public bool SoggettoDiritti;

    /// <summary>
    /// Dettagli holds a DataSet, sent as a body element like the scalar members.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 5)]
    public DataSet Dettagli;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 6)]
    public string CertificazioneRaggruppamento1;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 7)]
    public string CertificazioneRaggruppamento2;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 8)]
    public bool CertificazionePreferiti;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 9)]
    public bool CertificazioneAnagrafe;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 10)]
    public bool CertificazioneElettorale;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 11)]
    public bool CertificazioneStatoCivile;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 12)]
    public StatoCivileTipoAtto CertificazioneStatoCivileTipoAtto;

    /// <summary>
    /// Leaves reference fields null, each bool false, and the other fields at their type defaults.
    /// </summary>
    public UpdateRequest()
    {
    }

    /// <summary>
    /// Takes the values in body Order after LogonInfo. Since parameter and field names match, the
    /// this. prefix is what assigns the fields instead of the parameters.
    /// </summary>
    public UpdateRequest(
        LogonInfo LogonInfo,
        string Codice,
        string Descrizione,
        TipoCertificatoPratica Tipo,
        Registro Registro,
        bool SoggettoDiritti,
        DataSet Dettagli,
        string CertificazioneRaggruppamento1,
        string CertificazioneRaggruppamento2,
        bool CertificazionePreferiti,
        bool CertificazioneAnagrafe,
        bool CertificazioneElettorale,
        bool CertificazioneStatoCivile,
        StatoCivileTipoAtto CertificazioneStatoCivileTipoAtto)
    {
        this.LogonInfo = LogonInfo;
        this.Codice = Codice;
        this.Descrizione = Descrizione;
        this.Tipo = Tipo;
        this.Registro = Registro;
        this.SoggettoDiritti = SoggettoDiritti;
        this.Dettagli = Dettagli;
        this.CertificazioneRaggruppamento1 = CertificazioneRaggruppamento1;
        this.CertificazioneRaggruppamento2 = CertificazioneRaggruppamento2;
        this.CertificazionePreferiti = CertificazionePreferiti;
        this.CertificazioneAnagrafe = CertificazioneAnagrafe;
        this.CertificazioneElettorale = CertificazioneElettorale;
        this.CertificazioneStatoCivile = CertificazioneStatoCivile;
        this.CertificazioneStatoCivileTipoAtto = CertificazioneStatoCivileTipoAtto;
    }
}
