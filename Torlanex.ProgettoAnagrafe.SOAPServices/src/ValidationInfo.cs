/*
 * Carries a validation flag and a list of errors as XML, and converts implicitly to and from
 * ValidationInfoDTO, casting each list element between Errori and ErroriDTO.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ValidationInfo
    {
        [XmlElement(Order = 0)]
        public bool validazioneOk { get; set; }
        [XmlArray(Order = 1)]
        public List<Errori> list { get; set; }

        public static implicit operator ValidationInfoDTO(ValidationInfo d)
        {
            if (d == null)
            {
                return null;
            }
            
            var @this = new ValidationInfoDTO()
            {
                validazioneOk = d.validazioneOk

            };
            // A null list becomes an empty one, so the DTO's list is never null; the order of the
            // errors is kept.
            @this.list = d.list?.Select(x => (ErroriDTO)x).ToList() ?? new List<ErroriDTO>();
            return @this;
        }

        public static implicit operator ValidationInfo(ValidationInfoDTO d)
        {
            if (d == null)
            {
                // This empty instance keeps list null, unlike the non-null path below.
                return new ValidationInfo();
            }
            var @this = new ValidationInfo()
            {
                validazioneOk = d.validazioneOk

            };
            // Same rule in reverse: a DTO with a null list gives an empty list.
            @this.list = d.list?.Select(x => (Errori)x).ToList() ?? new List<Errori>();
            return @this;
        }
    }
}
