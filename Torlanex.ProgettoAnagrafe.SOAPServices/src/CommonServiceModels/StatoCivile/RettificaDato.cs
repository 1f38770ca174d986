/*
 * Describes a correction to one data item of the record identified by IDCittadinoStatoCivile, with
 * its kind, type, and old and new values held as object. It converts to and from RettificaDatoDTO
 * by copying these five properties.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class RettificaDato
    {
        [XmlElement(Order = 0)]
        public TipoSpecieDato Specie { get; set; }
        [XmlElement(Order = 1)]
        public TipoRettifica Tipo { get; set; }
        [XmlElement(Order = 2)]
        public int IDCittadinoStatoCivile { get; set; }
        /// <summary>
        /// Both conversions assign these object references as they are, so the DTO and this model
        /// point to the same value objects.
        /// </summary>
        [XmlElement(Order = 3)]
        public object? NuovoValore { get; set; }
        [XmlElement(Order = 4)]
        public object? VecchioValore { get; set; }

        public static implicit operator RettificaDatoDTO? (RettificaDato? d)
        {
            if (d == null) return null;

            return new RettificaDatoDTO()
            {
                Specie = d.Specie,
                Tipo = d.Tipo,
                IDCittadinoStatoCivile = d.IDCittadinoStatoCivile,
                NuovoValore = d.NuovoValore,
                VecchioValore = d.VecchioValore
            };
        }

        /// <summary>
        /// Unlike the other direction, a null DTO yields a new default RettificaDato instead of
        /// null, so this conversion never returns null.
        /// </summary>
        public static implicit operator RettificaDato(RettificaDatoDTO? d)
        {
            if (d == null) return new RettificaDato();

            return new RettificaDato()
            {
                Specie = d.Specie,
                Tipo = d.Tipo,
                IDCittadinoStatoCivile = d.IDCittadinoStatoCivile,
                NuovoValore = d.NuovoValore,
                VecchioValore = d.VecchioValore
            };
        }
    }
}
