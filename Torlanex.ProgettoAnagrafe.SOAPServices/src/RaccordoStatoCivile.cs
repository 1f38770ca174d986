/*
 * Pairs an ID and a note with a Key and a state as XML, and converts implicitly to and from
 * RaccordoStatoCivileDTO, running Chiave through Key's own operators.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class RaccordoStatoCivile: IData
    {
        [XmlElement(Order = 0)]
        public int ID { get; set; }
        /// <summary>
        /// Assigning Chiave in either operator runs Key's implicit conversion, so a null KeyDTO
        /// arrives here as an empty Key.
        /// </summary>
        [XmlElement(Order = 1)]
        public Key Chiave { get; set; }
        [XmlElement(Order = 2)]
        public StatoAtto Stato { get; set; }
        [XmlElement(Order = 3)]
        public string Note { get; set; }
        [XmlElement(Order = 4)]
        public int IDAttoStatoCivile { get; set; }



        public static implicit operator RaccordoStatoCivile(RaccordoStatoCivileDTO d)
        {
            return d == null ? new RaccordoStatoCivile() : new()
            {
                ID = d.ID,
                Chiave = d.Chiave,
                Stato = d.Stato,
                Note = d.Note,
                IDAttoStatoCivile = d.IDAttoStatoCivile,
            };
        }

        public static implicit operator RaccordoStatoCivileDTO(RaccordoStatoCivile d)
        {
            // An ID of 0 counts as no record: an instance with ID 0 converts to null whatever its
            // other fields hold, so a DTO with ID 0 round-trips to null.
            if (d == null || d.ID == 0)
            {
                return null;
            }

            return new()
            {
                ID = d.ID,
                Chiave = d.Chiave,
                Stato = d.Stato,
                Note = d.Note,
                IDAttoStatoCivile = d.IDAttoStatoCivile,
            };
        }
    }
}
