/*
 * Wraps a civil-status act exchange for SOAP and converts it to and from ANSCDTO with implicit
 * operators. It holds the act id, a signed flag, two ModelEvento values, a list of attachments and
 * a proposal version string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe")]
    public class ANSC
    {
        [XmlElement(Order = 0)]
        public int IdAtto { get; set; }
        [XmlElement(Order = 1)]
        public bool Firmato { get; set; }
        [XmlElement(Order = 2)]
        public ModelEvento Evento { get; set; }
        [XmlElement(Order = 3)]
        public ModelEvento EventoModificato { get; set; }
        /// <summary>
        /// XmlArray wraps the items in a single Allegati element; a null list writes no element.
        /// </summary>
        [XmlArray(Order = 4)]
        public List<DocumentoAllegatoDati> Allegati { get; set; }
        [XmlElement(Order = 5)]
        public string PropostaIdVersion { get; set; }
        /// <summary>
        /// Attachments are converted one by one into the DTO type, and a null list stays null in
        /// the DTO.
        /// </summary>
        public static implicit operator ANSCDTO?(ANSC? d)
        {
            if (d == null) return null;
            return new ANSCDTO()
            {
                IdAtto = d.IdAtto,
                Firmato = d.Firmato,
                Evento = d.Evento,
                EventoModificato = d.EventoModificato,
                Allegati = d.Allegati?.Select(x => (DocumentoAllegatoDatiDTO?)x).ToList(),
                PropostaIdVersion = d.PropostaIdVersion
            };
        }

        /// <summary>
        /// Fills gaps so the result never has a null event or attachment list. Missing events
        /// become new empty instances and a missing list becomes an empty one; for example, a DTO
        /// with Allegati null gives an ANSC with zero attachments. PropostaIdVersion may still be
        /// null.
        /// </summary>
        public static implicit operator ANSC?(ANSCDTO? d)
        {
            if (d == null) return null;
            return new ANSC()
            {
                IdAtto = d.IdAtto,
                Firmato = d.Firmato,
                Evento = d.Evento ?? new ModelEvento(),
                EventoModificato = d.EventoModificato ?? new ModelEventoDTO(),
                Allegati = d.Allegati?.Select(x => (DocumentoAllegatoDati?)x).ToList() ?? new List<DocumentoAllegatoDati>(),
                PropostaIdVersion = d.PropostaIdVersion
            };
        }
    }
}
