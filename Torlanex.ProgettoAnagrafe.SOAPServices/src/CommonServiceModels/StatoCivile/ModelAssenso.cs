/*
 * Carries TipoAssenso and its description as two ordered XML elements. Converts to and from
 * ModelAssensoDTO by copying both strings, with null mapped to null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelAssenso
    {
        [XmlElement(Order = 0)]
        public string? TipoAssenso { get; set; }
        [XmlElement(Order = 1)]
        public string? DescrizioneTipoAssenso { get; set; }

        /// <summary>
        /// Returning null for a null source lets a nullable parent property pass through the cast
        /// unchanged.
        /// </summary>
        public static implicit operator ModelAssensoDTO?(ModelAssenso? d) => d == null ? null : new()
        {
            TipoAssenso = d.TipoAssenso,
            DescrizioneTipoAssenso = d.DescrizioneTipoAssenso
        };

        public static implicit operator ModelAssenso?(ModelAssensoDTO? d) => d == null ? null : new()
        {
            TipoAssenso = d.TipoAssenso,
            DescrizioneTipoAssenso = d.DescrizioneTipoAssenso
        };
    }
}
