/*
 * Describes a permission group, made up of a short code, a description and an administrator flag,
 * as a SOAP type that implements IData. It converts implicitly to and from PermessiGruppoDTO: a
 * null group gives null, and a null DTO gives an empty group. PermessiUtente relies on these
 * operators for its Gruppo member.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiUtente;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    using Modello = PermessiGruppo;
    
    [XmlType( Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe" )]
    public class PermessiGruppo : IData
    {
        /// <summary>
        /// Codice is a short, so an unset group code is zero.
        /// </summary>
        [XmlElement( Order = 0 )]
        public short Codice { get; set; }
        [XmlElement( Order = 1 )]
        public string Descrizione { get; set; }
        /// <summary>
        /// Amministratore defaults to false when it is not set.
        /// </summary>
        [XmlElement( Order = 2 )]
        public bool Amministratore { get; set; }

        /// <summary>
        /// Mapping Modello -> PermessiGruppoDTO
        /// </summary>
        public static implicit operator PermessiGruppoDTO( Modello d ) =>
            d == null ? null : new PermessiGruppoDTO
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Amministratore = d.Amministratore
            };

        /// <summary>
        /// Mapping PermessiGruppoDTO -> Modello
        /// </summary>
        public static implicit operator Modello( PermessiGruppoDTO d ) =>
            d == null ? new Modello() : new Modello
            {
                Codice = d.Codice,
                Descrizione = d.Descrizione,
                Amministratore = d.Amministratore
            };
    }
}
