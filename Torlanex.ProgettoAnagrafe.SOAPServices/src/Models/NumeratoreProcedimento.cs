/*
 * Holds a yearly procedure counter, made of a year and the last number issued, as a SOAP XML
 * model. It converts implicitly to and from the shared NumeratoreProcedimentoDTO, copying both
 * fields.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class NumeratoreProcedimento : CommonServiceModels.IData
    {
        /// <summary>
        /// Order fixes the element sequence in the serialized XML: Anno is written before UltimoNr.
        /// </summary>
        [XmlElement(Order = 0)]
        public short Anno { get; set; }
        [XmlElement(Order = 1)]
        public int UltimoNr { get; set; }


        public static implicit operator NumeratoreProcedimentoDTO(NumeratoreProcedimento d)
        {
            if (d == null) return null;

            return new NumeratoreProcedimentoDTO
            {
                Anno = d.Anno,
                UltimoNr = d.UltimoNr
            };
        }

        public static implicit operator NumeratoreProcedimento(NumeratoreProcedimentoDTO d)
        {
            // A null DTO becomes an empty model with Anno and UltimoNr at 0 rather than null,
            // unlike the opposite conversion, so this direction never returns null.
            if (d == null) return new NumeratoreProcedimento();

            return new NumeratoreProcedimento
            {
                Anno = d.Anno,
                UltimoNr = d.UltimoNr
            };
        }
    }
}
