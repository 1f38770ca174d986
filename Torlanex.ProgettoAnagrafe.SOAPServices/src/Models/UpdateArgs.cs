/*
 * Carries the arguments for updating a procedure over SOAP: code, description, day limits, type,
 * rejection-notice settings, detail tables and flags. It converts them to and from UpdateArgsDTO.
 * Detail tables travel as DataSet objects and are turned into typed DTO collections, and back, by
 * the Map extensions. Unlike Procedimento, strings and the App IO key are copied unchanged, with
 * no empty-to-null translation. A null DTO yields an empty UpdateArgs, and a null model yields
 * null.
 */
using System.Data;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class UpdateArgs
{
    [XmlElement(Order = 0)] public short Codice { get; set; }
    [XmlElement(Order = 1)] public string? Descrizione { get; set; }
    [XmlElement(Order = 2)] public short MaxGiorni { get; set; }
    [XmlElement(Order = 3)] public TipiProcedimento Tipo { get; set; }
    /// <summary>
    /// Copied as is in both directions, so an empty string and null stay distinct.
    /// </summary>
    [XmlElement(Order = 4)] public string? PreavvisoRigettoPraticaPraticheCertificazioneCodice { get; set; }
    [XmlElement(Order = 5)] public short PreavvisoRigettoPraticaGiorni { get; set; }
    [XmlElement(Order = 6)] public DataSet? DettagliPratiche { get; set; }
    [XmlElement(Order = 7)] public DataSet? DettagliResponsabili { get; set; }
    [XmlElement(Order = 8)] public DataSet? ProcedimentiVincoli { get; set; }
    [XmlElement(Order = 9)] public bool UsaNotificaComuneWEB { get; set; }
    [XmlElement(Order = 10)] public bool UsaNotificaFilo { get; set; }
    [XmlElement(Order = 11)] public bool UsaNotificaPEInforma { get; set; }
    [XmlElement(Order = 12)] public bool UsaConfermaPreliminare { get; set; }
    [XmlElement(Order = 13)] public bool Disattivo { get; set; }
    /// <summary>
    /// Assigned directly in both directions, so 0 stays 0 instead of becoming null as it does for
    /// Procedimento.
    /// </summary>
    [XmlElement(Order = 14)] public int AppIOIDChiaveServizio { get; set; }

    /// <summary>
    /// Table names differ per member: DettagliPratiche uses "Table1" and ProcedimentiVincoli uses
    /// "Schema". The reverse operator uses the same names, so changing one side requires changing
    /// the other.
    /// </summary>
    public static implicit operator UpdateArgsDTO?(UpdateArgs? d)
    {
        return d == null
            ? null
            : new UpdateArgsDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                MaxGiorni = d.MaxGiorni,
                Tipo = d.Tipo,
                PreavvisoRigettoPraticaPraticheCertificazioneCodice = d.PreavvisoRigettoPraticaPraticheCertificazioneCodice,
                PreavvisoRigettoPraticaGiorni = d.PreavvisoRigettoPraticaGiorni,
                DettagliPratiche = d.DettagliPratiche.Map<InsertPraticheDTO>("Table1"),
                ProcedimentiVincoli = d.ProcedimentiVincoli.Map<ProcedimentoVincoloDTO>("Schema"),
                UsaNotificaComuneWEB = d.UsaNotificaComuneWEB,
                UsaNotificaFilo = d.UsaNotificaFilo,
                UsaNotificaPEInforma = d.UsaNotificaPEInforma,
                UsaConfermaPreliminare = d.UsaConfermaPreliminare,
                Disattivo = d.Disattivo,
                AppIOIDChiaveServizio = d.AppIOIDChiaveServizio
            };
    }

    /// <summary>
    /// Null DTO collections are replaced by empty ones before Map rebuilds the DataSet, so Map is
    /// never called on null in this direction.
    /// </summary>
    public static implicit operator UpdateArgs?(UpdateArgsDTO? d)
    {
        return d == null
            ? new UpdateArgs()
            : new UpdateArgs
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                MaxGiorni = d.MaxGiorni,
                Tipo = d.Tipo,
                PreavvisoRigettoPraticaPraticheCertificazioneCodice = d.PreavvisoRigettoPraticaPraticheCertificazioneCodice,
                PreavvisoRigettoPraticaGiorni = d.PreavvisoRigettoPraticaGiorni,
                DettagliPratiche = (d.DettagliPratiche ?? []).Map<InsertPraticheDTO>("Table1", true, false),
                ProcedimentiVincoli = (d.ProcedimentiVincoli ?? []).Map<ProcedimentoVincoloDTO>("Schema", true, false),
                UsaNotificaComuneWEB = d.UsaNotificaComuneWEB,
                UsaNotificaFilo = d.UsaNotificaFilo,
                UsaNotificaPEInforma = d.UsaNotificaPEInforma,
                UsaConfermaPreliminare = d.UsaConfermaPreliminare,
                Disattivo = d.Disattivo,
                AppIOIDChiaveServizio = d.AppIOIDChiaveServizio
            };
    }
}
