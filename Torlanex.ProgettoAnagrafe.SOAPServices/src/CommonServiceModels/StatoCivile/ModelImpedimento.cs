/*
 * Carries an impediment (a certificate plus a reason text) in the SOAP XML shape. It converts
 * implicitly to and from the shared DTO, passing the nested certificate through its own cast and
 * returning null for null input in both directions.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

[XmlType(Namespace ="http://www.softwarehouse.example/webservice/progettoanagrafe")]
public class ModelImpedimento
{
    /// <summary>
    /// Order fixes the element sequence in the XML; XmlSerializer expects every serialized member
    /// to have an Order once any member does.
    /// </summary>
    [XmlElement(Order = 0)]
    public ModelEnteDichiarante Certificato { get; set; }

    [XmlElement(Order = 1)]
    public string Motivazione { get; set; }

    public static implicit operator ModelImpedimentoDTO(ModelImpedimento d)
    {
        if (d == null) { return null; }
        return new ModelImpedimentoDTO
        {
            Certificato = (ModelEnteDichiaranteDTO)d.Certificato,
            Motivazione = d.Motivazione
        };
    }

    public static implicit operator ModelImpedimento(ModelImpedimentoDTO d)
    {
        if (d == null) { return null; }
        return new ModelImpedimento
        {
            Certificato = (ModelEnteDichiarante)d.Certificato,
            Motivazione = d.Motivazione
        };
    }
}
