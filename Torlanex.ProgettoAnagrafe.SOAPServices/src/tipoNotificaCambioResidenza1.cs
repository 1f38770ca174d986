/*
 * Declares a second XML type with the same four members as tipoNotificaCambioResidenza and none of
 * its own, and gives it a separate pair of implicit operators to and from
 * tipoNotificaCambioResidenza1DTO.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// It differs from the base only by its type, so an instance held as
    /// tipoNotificaCambioResidenza converts through the base operators and becomes a base DTO.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://sogei.it/ANPR/vocabolarioN000Comuni")]
    public class tipoNotificaCambioResidenza1 : tipoNotificaCambioResidenza
    {
        /// <summary>
        /// The inherited fields are copied as the base operator copies them; a null record still
        /// gives null.
        /// </summary>
        public static implicit operator tipoNotificaCambioResidenza1DTO(tipoNotificaCambioResidenza1 d)
        {
            if (d == null)
            {
                return null;
            }
            return new tipoNotificaCambioResidenza1DTO()
            {
                generalitaSoggetto = d.generalitaSoggetto,
                comuneRichiesta = d.comuneRichiesta,
                idOperazioneANPR = d.idOperazioneANPR,
                dataDecorrenza = d.dataDecorrenza,
            };
        }

        public static implicit operator tipoNotificaCambioResidenza1(tipoNotificaCambioResidenza1DTO d)
        {
            if (d == null)
            {
                // The null case yields an instance of this derived type rather than of the base,
                // so serializing it where the base is declared still writes this type.
                return new tipoNotificaCambioResidenza1();
            }
            return new tipoNotificaCambioResidenza1()
            {
                generalitaSoggetto = d.generalitaSoggetto,
                comuneRichiesta = d.comuneRichiesta,
                idOperazioneANPR = d.idOperazioneANPR,
                dataDecorrenza = d.dataDecorrenza,
            };
        }
    }
}
