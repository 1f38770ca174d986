/*
 * Describes a permessi modello for SOAP, with a string code, a description, a TipoModello, a flag
 * and a DataSet of details. It converts implicitly to and from PermessiModelloDTO by copying each
 * of the five properties one to one. A null model converts to null, while a null DTO converts to a
 * new instance with default values.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiModello;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    using Modello = PermessiModello;

    /// <summary>
    /// The Order numbers run from 0 to 4. XmlSerializer needs them on every member, so a new
    /// property takes 5 and must also be added to both operators.
    /// </summary>
    [XmlType( Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe" )]
    public class PermessiModello : IData
    {
        [XmlElement( Order = 0 )]
        public string Codice { get; set; }
        [XmlElement( Order = 1 )]
        public string Descrizione { get; set; }
        [XmlElement( Order = 2 )]
        public TipoModello Tipo { get; set; }
        /// <summary>
        /// The conversions copy Dettagliato and Dettagli independently. Nothing checks that
        /// Dettagli is set when Dettagliato is true, or that it is empty when Dettagliato is false.
        /// </summary>
        [XmlElement( Order = 3 )]
        public bool Dettagliato { get; set; }
        /// <summary>
        /// DataSet implements IXmlSerializable, so it is written with its own inline schema and
        /// data.
        /// </summary>
        [XmlElement( Order = 4 )]
        public System.Data.DataSet Dettagli { get; set; }

        /// <summary>
        /// Mapping Modello -> PermessiModelloDTO
        /// </summary>
        public static implicit operator PermessiModelloDTO( Modello d ) =>
            d == null ? null : new PermessiModelloDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo,
                Dettagliato = d.Dettagliato,
                Dettagli = d.Dettagli
            };

        /// <summary>
        /// Mapping PermessiModelloDTO -> Modello
        /// </summary>
        public static implicit operator Modello( PermessiModelloDTO d ) =>
            d == null ? new Modello() : new Modello
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Tipo = d.Tipo,
                Dettagliato = d.Dettagliato,
                Dettagli = d.Dettagli
            };
    }
}
