/*
 * Builds the Insert request message for a PraticheCertificazioni entry. LogonInfo travels in the
 * SOAP header, and fourteen body members, Order 0 to 13, follow inside an Insert wrapper element.
 * The body carries the code and description, the Tipo, Modulo and Registro values, a DataSet of
 * Dettagli, two grouping strings, and a run of boolean flags ending with a StatoCivileTipoAtto.
 * Either construct it empty and set the fields one by one, or pass every value to the full
 * constructor, which copies them in order.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Data;
using System.ServiceModel;
using SOAPServices;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.PraticheCertificazioni;

[MessageContract(WrapperName = "Insert", WrapperNamespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", IsWrapped = true)]
public class InsertRequest
{
    [MessageHeader(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public LogonInfo LogonInfo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 0)]
    public string Codice;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 1)]
    public string Descrizione;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 2)]
    public TipoCertificatoPratica Tipo;

    /// <summary>
    /// Modulo, at Order 3, exists here but not in UpdateRequest. From Registro onward, each Order
    /// here is one higher than its Update counterpart.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 3)]
    public TipoModulo Modulo;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 4)]
    public Registro Registro;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 5)]
    public bool SoggettoDiritti;

    /// <summary>
    /// This DataSet body member carries tabular detail rows with the message.
    /// </summary>
    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 6)]
    public DataSet Dettagli;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 7)]
    public string CertificazioneRaggruppamento1;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 8)]
    public string CertificazioneRaggruppamento2;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 9)]
    public bool CertificazionePreferiti;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 10)]
    public bool CertificazioneAnagrafe;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 11)]
    public bool CertificazioneElettorale;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 12)]
    public bool CertificazioneStatoCivile;

    [MessageBodyMember(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe", Order = 13)]
    public StatoCivileTipoAtto CertificazioneStatoCivileTipoAtto;

    /// <summary>
    /// Leaves the strings, LogonInfo and Dettagli null, every bool false, and the other fields at
    /// their type defaults.
    /// </summary>
    public InsertRequest()
    {
    }

    /// <summary>
    /// Takes the values in the same sequence as the body Order, with LogonInfo first. Because each
    /// parameter shares its field's name, the this. prefix is needed; without it, each assignment
    /// would write the parameter back to itself.
    /// </summary>
    public InsertRequest(
        LogonInfo LogonInfo,
        string Codice,
        string Descrizione,
        TipoCertificatoPratica Tipo,
        TipoModulo Modulo,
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
        this.Modulo = Modulo;
        this.Registro = Registro;
        this.SoggettoDiritti = SoggettoDiritti;
        // Dettagli is stored by reference, so later changes to the caller's DataSet show in the
        // message.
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
