/*
 * Carries print-layout margins and reductions, A3 and A4 print flags, three strings, ANSC
 * environment and certificate settings and a version id as an XML-serializable type. It converts
 * implicitly to and from StatoCivileParametroDTO. Unlike the other models, these conversions are
 * not plain copies. A zero MargineSinistroOcchielloDestro is treated as absent and maps to null.
 * RegistroComunicazioniNascita swaps between an empty string on this side and null on the DTO
 * side. A null DTO becomes an empty object, so the DTO direction always returns an instance.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

// - - - - - - - - - - - - - - StatoCivileParametro - - - - - - - - - - - - - - - -
[XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
public class StatoCivileParametro : IData
{
    /// <summary>
    /// Acts as the presence marker for the whole object: when it is 0, conversion to the DTO
    /// returns null whatever the other fields hold.
    /// </summary>
    [XmlElement(Order = 0)] public int       MargineSinistroOcchielloDestro             { get; set; }
    [XmlElement(Order = 1)] public int       MargineSinistroOcchielloSinistro           { get; set; }
    [XmlElement(Order = 2)] public int       MargineSuperioreStandard                   { get; set; }
    [XmlElement(Order = 3)] public int       MargineSuperioreStampaInferiore            { get; set; }
    [XmlElement(Order = 4)] public string    AttoMatrimonioRitoCivile                   { get; set; }
    [XmlElement(Order = 5)] public string    AttoMatrimonioRitoCattolico                { get; set; }
    /// <summary>
    /// Empty here and null in the DTO mean the same value, and the operators translate one into the
    /// other in each direction.
    /// </summary>
    [XmlElement(Order = 6)] public string    RegistroComunicazioniNascita               { get; set; }
    /// <summary>
    /// The A3 and A4 flags are independent booleans, and nothing in these conversions prevents both
    /// from being true.
    /// </summary>
    [XmlElement(Order = 7)] public bool      UsaStampaAttiA3                            { get; set; }
    [XmlElement(Order = 8)] public int       RiduzioneMargineDestro                     { get; set; }
    [XmlElement(Order = 9)] public int       RiduzioneMargineInferioreStardard          { get; set; }
    [XmlElement(Order = 10)] public int      RiduzioneMargineInferioreStampaInferiore   { get; set; }
    [XmlElement(Order = 11)] public bool     A3EscludiStampaCornice                     { get; set; }
    [XmlElement(Order = 12)] public bool     UsaStampaAttiA4                            { get; set; }
    [XmlElement(Order = 13)] public bool     A4NonStampareBordi                         { get; set; }
    [XmlElement(Order = 14)] public bool     A4NonStampareDefinizione                   { get; set; }
    [XmlElement(Order = 15)] public bool     UsaStampaIndiciA4                          { get; set; }
    [XmlElement(Order = 16)] public Ambiente ANSCAmbiente                               { get; set; }
    [XmlElement(Order = 17)] public string   ANSCCertificatoPercorso                    { get; set; }
    [XmlElement(Order = 18)] public string   ANSCCertificatoPassword                    { get; set; }
    [XmlElement(Order = 19)] public string   ANSCCertificatoIdPostazione                { get; set; }
    [XmlElement(Order = 20)] public string   ANSCCertificatoCFOperatore                 { get; set; }
    [XmlElement(Order = 21)] public string   IdVersion                                  { get; set; }

    // DTO conversion

    public static implicit operator StatoCivileParametroDTO(StatoCivileParametro d)
    {
        // For example, new StatoCivileParametro() has margin 0 and converts to null. The same
        // object with MargineSinistroOcchielloDestro set to 12 converts to a full DTO, even if
        // every other field is default.
        if (d == null || d.MargineSinistroOcchielloDestro == 0) return null;

        // An empty RegistroComunicazioniNascita is sent as null, so the DTO never receives an
        // empty string for it, and null on this side stays null. Other strings, including the
        // certificate fields, are copied unchanged.
        return new StatoCivileParametroDTO
        {
            MargineSinistroOcchielloDestro = d.MargineSinistroOcchielloDestro,
            MargineSinistroOcchielloSinistro = d.MargineSinistroOcchielloSinistro,
            MargineSuperioreStandard = d.MargineSuperioreStandard,
            MargineSuperioreStampaInferiore = d.MargineSuperioreStampaInferiore,
            AttoMatrimonioRitoCivile = d.AttoMatrimonioRitoCivile,
            AttoMatrimonioRitoCattolico = d.AttoMatrimonioRitoCattolico,
            RegistroComunicazioniNascita = d.RegistroComunicazioniNascita == ""? null : d.RegistroComunicazioniNascita,
            UsaStampaAttiA3 = d.UsaStampaAttiA3,
            RiduzioneMargineDestro = d.RiduzioneMargineDestro,
            RiduzioneMargineInferioreStardard = d.RiduzioneMargineInferioreStardard,
            RiduzioneMargineInferioreStampaInferiore = d.RiduzioneMargineInferioreStampaInferiore,
            A3EscludiStampaCornice = d.A3EscludiStampaCornice,
            UsaStampaAttiA4 = d.UsaStampaAttiA4,
            A4NonStampareBordi = d.A4NonStampareBordi,
            A4NonStampareDefinizione = d.A4NonStampareDefinizione,
            UsaStampaIndiciA4 = d.UsaStampaIndiciA4,
            ANSCAmbiente = d.ANSCAmbiente,
            ANSCCertificatoPercorso = d.ANSCCertificatoPercorso,
            ANSCCertificatoPassword = d.ANSCCertificatoPassword,
            ANSCCertificatoIdPostazione = d.ANSCCertificatoIdPostazione,
            ANSCCertificatoCFOperatore = d.ANSCCertificatoCFOperatore,
            IdVersion = d.IdVersion
        };
    }

    public static implicit operator StatoCivileParametro(StatoCivileParametroDTO d)
    {
        // A null DTO yields an empty object whose margin is 0, so converting it back returns null
        // again; the absent state survives a round trip.
        if (d == null) return new StatoCivileParametro();

        // A null RegistroComunicazioniNascita becomes an empty string, matching the empty-to-null
        // mapping above. A DTO value of null and one of empty string therefore both arrive here as
        // empty.
        return new StatoCivileParametro()
        {
            MargineSinistroOcchielloDestro = d.MargineSinistroOcchielloDestro,
            MargineSinistroOcchielloSinistro = d.MargineSinistroOcchielloSinistro,
            MargineSuperioreStandard = d.MargineSuperioreStandard,
            MargineSuperioreStampaInferiore = d.MargineSuperioreStampaInferiore,
            AttoMatrimonioRitoCivile = d.AttoMatrimonioRitoCivile,
            AttoMatrimonioRitoCattolico = d.AttoMatrimonioRitoCattolico,
            RegistroComunicazioniNascita = d.RegistroComunicazioniNascita == null? "" : d.RegistroComunicazioniNascita,
            UsaStampaAttiA3 = d.UsaStampaAttiA3,
            RiduzioneMargineDestro = d.RiduzioneMargineDestro,
            RiduzioneMargineInferioreStardard = d.RiduzioneMargineInferioreStardard,
            RiduzioneMargineInferioreStampaInferiore = d.RiduzioneMargineInferioreStampaInferiore,
            A3EscludiStampaCornice = d.A3EscludiStampaCornice,
            UsaStampaAttiA4 = d.UsaStampaAttiA4,
            A4NonStampareBordi = d.A4NonStampareBordi,
            A4NonStampareDefinizione = d.A4NonStampareDefinizione,
            UsaStampaIndiciA4 = d.UsaStampaIndiciA4,
            ANSCAmbiente = d.ANSCAmbiente,
            ANSCCertificatoPercorso = d.ANSCCertificatoPercorso,
            ANSCCertificatoPassword = d.ANSCCertificatoPassword,
            ANSCCertificatoIdPostazione = d.ANSCCertificatoIdPostazione,
            ANSCCertificatoCFOperatore = d.ANSCCertificatoCFOperatore,
            IdVersion = d.IdVersion
        };
    }

}
