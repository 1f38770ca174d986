/*
 * Holds a yearly counter as a SOAP XML model, with a Tipo that says which kind of table it
 * numbers. It converts implicitly to and from NumeratoreTabelleDTO, copying Anno, UltimoNr and
 * Tipo as they are.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Numeratori;
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class NumeratoreTabelle : CommonServiceModels.IData
    {
        [XmlElement(Order = 0)]
        public short Anno { get; set; }
        [XmlElement(Order = 1)]
        public int UltimoNr { get; set; }
        /// <summary>
        /// Tipo is written third in the XML, after Anno and UltimoNr.
        /// </summary>
        [XmlElement(Order = 2)]
        public TipoNumeratoreTabelle Tipo { get; set; }

        public static implicit operator NumeratoreTabelleDTO(NumeratoreTabelle d)
        {
            // A null model maps to a null DTO.
            if (d == null) return null;

            return new NumeratoreTabelleDTO
            {
                Anno = d.Anno,
                UltimoNr = d.UltimoNr,
                Tipo = d.Tipo
            };
        }

        public static implicit operator NumeratoreTabelle(NumeratoreTabelleDTO d)
        {
            // A null DTO instead yields a default model, with Anno 0, UltimoNr 0 and Tipo at its
            // type's default, so this direction never returns null.
            if (d == null) return new NumeratoreTabelle();

            return new NumeratoreTabelle
            {
                Anno = d.Anno,
                UltimoNr = d.UltimoNr,
                Tipo = d.Tipo
            };
        }
    }
}
