/*
 * Describes a stored attachment linked to a reference record, serialized under its own XML
 * namespace rather than the tempuri one. It converts implicitly to and from AllegatoDTO and
 * normalizes values on the way. The DTO side uses null for a missing note or civil-status
 * attachment type, and the SOAP side uses "" and 0. So a DTO with both set to null comes back with
 * both null.
 */
using System;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [XmlType(Namespace = "http://www.selmelio.eu/webservice/progettoanagrafe")]
    public class Allegato : IData
    {
        [XmlElement(Order = 0)]
        public int ID { get; set; }
        [XmlElement(Order = 1)]
        public DateTime Data { get; set; }

        [XmlElement(Order = 2)]
        public Common.Models.Base.TipoRiferimento Riferimento { get; set; }
        [XmlElement(Order = 3)]
        public int IDRiferimento { get; set; }
        [XmlElement(Order = 4)]
        public string FileNome { get; set; }
        [XmlElement(Order = 5)]
        public string FileNomeOriginale { get; set; }

        [XmlElement(Order = 6)]
        public Common.Models.Base.TipoFile FileTipo { get; set; }
        [XmlElement(Order = 7)]
        public string Oggetto { get; set; }
        [XmlElement(Order = 8)]
        public string Note { get; set; }
        [XmlElement(Order = 9)]
        public int IDStatoCivileTipoAllegato { get; set; }

        public static implicit operator Common.Models.Allegati.AllegatoDTO(Allegato d)
        {
            // An ID of 0 counts as no attachment, so such an instance converts to null even when
            // its other fields are filled.
            if (d == null || d.ID == 0) return null;
            // A Note of "" becomes null. An IDStatoCivileTipoAllegato of 0 or below also becomes
            // null, so 5 stays 5 while 0 or -1 reach the DTO as null.
            return new Common.Models.Allegati.AllegatoDTO
            {
                ID = d.ID,
                Data = d.Data,
                Riferimento = d.Riferimento,
                IDRiferimento = d.IDRiferimento,
                FileNome = d.FileNome,
                FileNomeOriginale = d.FileNomeOriginale,
                FileTipo = d.FileTipo,
                Oggetto = d.Oggetto,
                Note = (d.Note == "") ? null : d.Note,
                IDStatoCivileTipoAllegato = (d.IDStatoCivileTipoAllegato > 0) ? d.IDStatoCivileTipoAllegato : null
            };
        }
        public static implicit operator Allegato(Common.Models.Allegati.AllegatoDTO d)
        {
            // A null DTO gives an empty Allegato whose ID is 0, which the opposite operator turns
            // back into null.
            if (d == null) return new Allegato();
            return new Allegato
            {
                ID = d.ID,
                Data = d.Data,
                Riferimento = d.Riferimento,
                IDRiferimento = d.IDRiferimento,
                FileNome = d.FileNome,
                FileNomeOriginale = d.FileNomeOriginale,
                FileTipo = d.FileTipo,
                Oggetto = d.Oggetto,
                Note = d.Note ?? "",
                IDStatoCivileTipoAllegato = d.IDStatoCivileTipoAllegato ?? 0
            };
        }
    }
}
