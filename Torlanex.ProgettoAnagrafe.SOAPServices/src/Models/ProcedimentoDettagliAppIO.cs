/*
 * Holds the App IO message for one phase of a procedure, with the procedure id, phase, title and
 * text, and converts it to and from ProcedimentoDettagliAppIODTO. All four values are copied as
 * they are. A null DTO becomes an empty instance, while a null model becomes null.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models;

[XmlType(Namespace = "http://www.anagrafe-webservice.example/webservice/progettoanagrafe")]
public class ProcedimentoDettagliAppIO : IData
{
    /// <summary>
    /// An absent element leaves IDProcedimento at 0, which both operators pass through as is rather
    /// than treating as missing.
    /// </summary>
    [XmlElement(Order = 0)]
    public int IDProcedimento { get; set; }

    [XmlElement(Order = 1)]
    public FasePratiche Fase { get; set; }

    [XmlElement(Order = 2)]
    public string? TitoloMessaggio { get; set; }

    [XmlElement(Order = 3)]
    public string? TestoMessaggio { get; set; }

    public static implicit operator ProcedimentoDettagliAppIODTO?(ProcedimentoDettagliAppIO? d)
    {
        return d == null
            ? null
            : new ProcedimentoDettagliAppIODTO
            {
                IDProcedimento = d.IDProcedimento,
                Fase = d.Fase,
                TitoloMessaggio = d.TitoloMessaggio,
                TestoMessaggio = d.TestoMessaggio
            };
    }

    public static implicit operator ProcedimentoDettagliAppIO?(ProcedimentoDettagliAppIODTO? d)
    {
        return d == null
            ? new ProcedimentoDettagliAppIO()
            : new ProcedimentoDettagliAppIO
            {
                IDProcedimento = d.IDProcedimento,
                Fase = d.Fase,
                TitoloMessaggio = d.TitoloMessaggio,
                TestoMessaggio = d.TestoMessaggio
            };
    }
}
