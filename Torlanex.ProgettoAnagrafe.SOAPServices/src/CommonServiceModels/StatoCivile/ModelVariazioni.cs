/*
 * Carries one field change (field name, old value, new value, change type) in the SOAP XML
 * namespace and converts it to and from ModelVariazioniDTO through two implicit operators that
 * copy the four strings one to one.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class ModelVariazioni
    {
        /// <summary>
        /// Order fixes each element's position in the serialized XML, so renumbering changes the
        /// wire format.
        /// </summary>
        [XmlElement(Order = 0)]
        public string? NomeCampo { get; set; }

        [XmlElement(Order = 1)]
        public string? VecchioValore { get; set; }

        [XmlElement(Order = 2)]
        public string? NuovoValore { get; set; }

        [XmlElement(Order = 3)]
        public string? TipoVariazione { get; set; }

        /// <summary>
        /// Null in gives null out, in both directions.
        /// </summary>
        public static implicit operator ModelVariazioniDTO(ModelVariazioni d)
        {
            if (d == null) return null;

            return new ModelVariazioniDTO()
            {
                NomeCampo = d.NomeCampo,
                VecchioValore = d.VecchioValore,
                NuovoValore = d.NuovoValore,
                TipoVariazione = d.TipoVariazione
            };
        }

        public static implicit operator ModelVariazioni(ModelVariazioniDTO d)
        {
            if (d == null) return null;

            return new ModelVariazioni()
            {
                NomeCampo = d.NomeCampo,
                VecchioValore = d.VecchioValore,
                NuovoValore = d.NuovoValore,
                TipoVariazione = d.TipoVariazione
            };
        }
    }
}
