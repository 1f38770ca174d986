/*
 * Carries a seven-field key as XML in a fixed element order and converts it implicitly to and from
 * KeyDTO by copying each field; the two directions treat null differently.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class Key
    {
        /// <summary>
        /// XmlSerializer requires Order on every serialized member once one member has it, so a new
        /// property here needs its own Order or serialization throws.
        /// </summary>
        [XmlElement(Order = 0)]
        public TipoAtto Tipo { get; set; }
        [XmlElement(Order = 1)]
        public int Nr { get; set; }
        [XmlElement(Order = 2)]
        public string Parte { get; set; }
        [XmlElement(Order = 3)]
        public string Serie { get; set; }
        [XmlElement(Order = 4)]
        public string Ufficio { get; set; }
        [XmlElement(Order = 5)]
        public short Anno { get; set; }
        [XmlElement(Order = 6)]
        public int IdAttoStatoCivile { get; set; }




        /// <summary>
        /// A null Key stays null, so code on the DTO side must handle null.
        /// </summary>
        public static implicit operator KeyDTO(Key d)
        {
            return d == null ? null : new()
            {
                Tipo = d.Tipo,
                Nr = d.Nr,
                Parte = d.Parte,
                Serie = d.Serie,
                Ufficio = d.Ufficio,
                Anno = d.Anno,
                IdAttoStatoCivile = d.IdAttoStatoCivile,
            };
        }

        /// <summary>
        /// A null DTO becomes an empty key rather than null.
        /// </summary>
        public static implicit operator Key(KeyDTO d)
        {
            // Because of the empty-key rule, null does not survive a round trip: converting back
            // gives a KeyDTO with null strings, zero Nr, Anno and IdAttoStatoCivile, and Tipo at
            // its enum default.
            return d == null ? new Key() : new()
            {
                Tipo = d.Tipo,
                Nr = d.Nr,
                Parte = d.Parte,
                Serie = d.Serie,
                Ufficio = d.Ufficio,
                Anno = d.Anno,
                IdAttoStatoCivile = d.IdAttoStatoCivile,
            };
        }
    }
}
