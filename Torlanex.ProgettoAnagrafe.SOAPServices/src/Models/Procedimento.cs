/*
 * Describes a procedure for the SOAP service: notification channels, limits in days,
 * rejection-notice settings, linked detail tables and activation state. It converts to and from
 * ProcedimentoDTO. Detail tables travel in the XML as DataSet objects and are turned into typed
 * DTO collections, and back, by the Map extensions, always with the table name "Dati". The
 * operators also translate sentinel values: an empty code string and a zero App IO key on the
 * model side correspond to null on the DTO side. A null DTO yields an empty Procedimento, and a
 * null model yields null.
 */
using System.Data;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class Procedimento : IData
{
    [XmlElement(Order = 0)] public bool UsaNotificaComuneWEB { get; set; }
    [XmlElement(Order = 1)] public bool UsaNotificaFilo { get; set; }
    [XmlElement(Order = 2)] public bool UsaNotificaPEInforma { get; set; }
    [XmlElement(Order = 3)] public DataSet? ProcedimentiVincoli { get; set; }
    [XmlElement(Order = 4)] public short ID { get; set; }
    [XmlElement(Order = 5)] public string? Descrizione { get; set; }
    [XmlElement(Order = 6)] public short MaxGiorni { get; set; }
    [XmlElement(Order = 7)] public string? PreavvisoRigettoPraticaPraticheCertificazioneCodice { get; set; }
    [XmlElement(Order = 8)] public short PreavvisoRigettoPraticaGiorni { get; set; }
    [XmlElement(Order = 9)] public DataSet? DettagliPratiche { get; set; }
    [XmlElement(Order = 10)] public DataSet? DettagliResponsabili { get; set; }
    [XmlElement(Order = 11)] public DataSet? DettagliUfficialiStatoCivile { get; set; }
    [XmlElement(Order = 12)] public TipiProcedimento Tipo { get; set; }
    [XmlElement(Order = 13)] public bool UsaConfermaPreliminare { get; set; }
    [XmlElement(Order = 14)] public bool Disattivo { get; set; }
    [XmlElement(Order = 15)] public int AppIOIDChiaveServizio { get; set; }

    public static implicit operator ProcedimentoDTO?(Procedimento? d)
    {
        if (d == null)
        {
            return null;
        }

        var x = new ProcedimentoDTO()
        {
            UsaNotificaComuneWEB = d.UsaNotificaComuneWEB,
            UsaNotificaFilo = d.UsaNotificaFilo,
            UsaNotificaPEInforma = d.UsaNotificaPEInforma,
            ProcedimentiVincoli = d.ProcedimentiVincoli.Map<ProcedimentoVincoloDTO>("Dati"),
            ID = d.ID,
            Descrizione = d.Descrizione,
            MaxGiorni = d.MaxGiorni
        };
        // An empty string means no code, so "" becomes null on the DTO. Any other value, including
        // null, passes through unchanged.
        x.PreavvisoRigettoPraticaPraticheCertificazioneCodice =
            d.PreavvisoRigettoPraticaPraticheCertificazioneCodice == "" ? null : d.PreavvisoRigettoPraticaPraticheCertificazioneCodice;
        x.PreavvisoRigettoPraticaGiorni = d.PreavvisoRigettoPraticaGiorni;
        // When a detail DataSet is absent, the DTO receives an empty collection instead of null,
        // so consumers can enumerate it without a null check.
        x.DettagliPratiche = d.DettagliPratiche != null ? d.DettagliPratiche.Map<DettaglioPraticaDTO>("Dati") : [];
        x.DettagliResponsabili = d.DettagliResponsabili != null ? d.DettagliResponsabili.Map<DettaglioResponsabileDTO>("Dati") : [];
        x.DettagliUfficialiStatoCivile = d.DettagliUfficialiStatoCivile != null ? d.DettagliUfficialiStatoCivile.Map<DettaglioUfficialeStatoCivileDTO>("Dati") : [];
        x.Tipo = d.Tipo;
        x.UsaConfermaPreliminare = d.UsaConfermaPreliminare;
        x.Disattivo = d.Disattivo;
        // Zero is the int default, and the value an absent XML element leaves, so it means no App
        // IO key and becomes null. For example, 0 becomes null and 42 stays 42.
        x.AppIOIDChiaveServizio = d.AppIOIDChiaveServizio != default ? d.AppIOIDChiaveServizio : null;

        return x;
    }

    /// <summary>
    /// Fills the DTO's nulls back in: missing collections become empty ones before Map builds each
    /// DataSet, a null code becomes "", and a null App IO key becomes 0 through GetValueOrDefault.
    /// A model-to-DTO-to-model round trip therefore returns "" and 0 as they were.
    /// </summary>
    public static implicit operator Procedimento?(ProcedimentoDTO? d)
    {
        return d == null
            ? new Procedimento()
            : new Procedimento
            {
                UsaNotificaComuneWEB = d.UsaNotificaComuneWEB,
                UsaNotificaFilo = d.UsaNotificaFilo,
                UsaNotificaPEInforma = d.UsaNotificaPEInforma,
                ProcedimentiVincoli = (d.ProcedimentiVincoli ?? []).Map<ProcedimentoVincoloDTO>("Dati", true, false),
                ID = d.ID,
                Descrizione = d.Descrizione,
                MaxGiorni = d.MaxGiorni,
                PreavvisoRigettoPraticaPraticheCertificazioneCodice = d.PreavvisoRigettoPraticaPraticheCertificazioneCodice ?? "",
                PreavvisoRigettoPraticaGiorni = d.PreavvisoRigettoPraticaGiorni,
                DettagliPratiche = (d.DettagliPratiche ?? []).Map<DettaglioPraticaDTO>("Dati", true, false),
                DettagliResponsabili = (d.DettagliResponsabili ?? []).Map<DettaglioResponsabileDTO>("Dati", true, false),
                DettagliUfficialiStatoCivile = (d.DettagliUfficialiStatoCivile ?? []).Map<DettaglioUfficialeStatoCivileDTO>("Dati", true, false),
                Tipo = d.Tipo,
                UsaConfermaPreliminare = d.UsaConfermaPreliminare,
                Disattivo = d.Disattivo,
                AppIOIDChiaveServizio = d.AppIOIDChiaveServizio.GetValueOrDefault()
            };
    }
}
