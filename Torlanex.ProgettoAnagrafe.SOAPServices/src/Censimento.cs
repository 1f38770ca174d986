/*
 * Holds a census entry in a shape that XmlSerializer writes under the service namespace, and
 * converts it to and from CensimentoDTO. Both conversions are implicit and copy the same five
 * fields by name. They treat null differently: a null Censimento becomes a null DTO, but a null
 * DTO becomes an empty Censimento.
 */
namespace Torlanex.ProgettoAnagrafe.SOAPServices
{

    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.softwarehouse.example/webservice/progettoanagrafe")]
    public class Censimento : Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.IData
    {
        /// <summary>
        /// Order sets the position of each element in the XML. XmlSerializer rejects a type where
        /// only some members carry Order, so any property added here needs an Order too.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int NrCensimento { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int Anno { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool Ultimo { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public bool Chiuso { get; set; } = default!;

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public System.DateTime DataRiferimento { get; set; } = default!;

        public static implicit operator Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.CensimentoDTO(Censimento d)
        {
            // A null source gives a null DTO. The reverse operator takes a null check, so the DTO
            // is a reference type and default! is null.
            if (d is null) return default!;
            return new()
            {
                NrCensimento = d.NrCensimento,
                Anno = d.Anno,
                Ultimo = d.Ultimo,
                Chiuso = d.Chiuso,
                DataRiferimento = d.DataRiferimento
            };
        }

        public static implicit operator Censimento(Torlanex.ProgettoAnagrafe.Common.Models.Censimenti.CensimentoDTO d)
        {
            // A null DTO gives a new Censimento with NrCensimento 0, Anno 0, both flags false and
            // DataRiferimento DateTime.MinValue. So null put through both conversions comes back
            // as an object, not as null.
            if (d is null) return new();
            return new()
            {
                NrCensimento = d.NrCensimento,
                Anno = d.Anno,
                Ultimo = d.Ultimo,
                Chiuso = d.Chiuso,
                DataRiferimento = d.DataRiferimento
            };
        }
    }
}
