/*
 * Carries a declarant's subject, email address and digital flag on the SOAP contract and converts
 * to and from DichiaranteDatiDTO by copying the three values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class DichiaranteDati
    {


        [XmlElement(Order = 0)]
        public ModelSoggetto Soggetto { get; set; }


        [XmlElement(Order = 1)]
        public string Email { get; set; }


        /// <summary>
        /// Non-nullable, so an instance built from a null DTO reports false here.
        /// </summary>
        [XmlElement(Order = 2)]
        public bool Digitale { get; set; }
    }
    partial class DichiaranteDati
    {
        public static implicit operator DichiaranteDatiDTO(DichiaranteDati d)
        {
            // Null maps to null toward the DTO, but the reverse operator returns a new empty
            // DichiaranteDati, so a null DTO never reaches the contract as null.
            if (d == null) return null;
            return new DichiaranteDatiDTO()
            {
                Soggetto = d.Soggetto,
                Email = d.Email,
                Digitale = d.Digitale,
            };
        }
        public static implicit operator DichiaranteDati(DichiaranteDatiDTO d)
        {
            if (d == null) return new DichiaranteDati();
            return new DichiaranteDati()
            {
                Soggetto = d.Soggetto,
                Email = d.Email,
                Digitale = d.Digitale,
            };
        }
    }
}
