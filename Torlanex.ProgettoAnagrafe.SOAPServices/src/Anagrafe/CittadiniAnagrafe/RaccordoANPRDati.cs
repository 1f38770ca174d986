/*
 * Carries a long id and a boolean ConDifferenze flag between SOAP and the common
 * RaccordoANPRDatiDTO, with implicit conversions both ways.
 */
using System.Xml.Serialization;
using Common = Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Anagrafe.CittadiniAnagrafe;

[XmlType(Namespace = "http://www.webservice-vendor.example/webservice/progettoanagrafe")]
public class RaccordoANPRDati
{
    /// <summary>
    /// The expression-bodied accessors only forward to the backing fields, and Order 0 and 1 fix
    /// the element sequence.
    /// </summary>
    private long idSchedaSoggettoANPRField;

    [XmlElement(Order = 0)]
    public long IdSchedaSoggettoANPR
    {
        get => idSchedaSoggettoANPRField;
        set => idSchedaSoggettoANPRField = value;
    }

    private bool conDifferenzeField;

    [XmlElement(Order = 1)]
    public bool ConDifferenze
    {
        get => conDifferenzeField;
        set => conDifferenzeField = value;
    }


    /// <summary>
    /// A null wrapper converts to a null DTO.
    /// </summary>
    public static implicit operator global::Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.RaccordoANPRDatiDTO(RaccordoANPRDati d) => (d == null) ? null : new global::Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.RaccordoANPRDatiDTO {
        IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR,
        ConDifferenze = d.ConDifferenze
    };

    /// <summary>
    /// Unlike the opposite operator, a null DTO yields a new instance with IdSchedaSoggettoANPR 0
    /// and ConDifferenze false, so this direction never returns null.
    /// </summary>
    public static implicit operator RaccordoANPRDati(global::Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.RaccordoANPRDatiDTO d) => (d == null) ? new RaccordoANPRDati() : new RaccordoANPRDati {
        IdSchedaSoggettoANPR = d.IdSchedaSoggettoANPR,
        ConDifferenze = d.ConDifferenze
    };
}
