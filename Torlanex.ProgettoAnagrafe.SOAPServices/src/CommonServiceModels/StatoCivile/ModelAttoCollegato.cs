/*
 * Holds the identifiers, registration comune and province, Ente, number, dates and series fields
 * of an AttoCollegato as sixteen ordered XML elements, and converts them to and from
 * ModelAttoCollegatoDTO. The two directions are not symmetric. Toward the DTO, an instance whose
 * Id is null, empty or whitespace counts as absent and yields null. From the DTO, only a null
 * reference yields null. ModelConsenso inherits this behaviour when it converts its Atto.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelAttoCollegato
    {
        [XmlElement(Order = 0)]
        public string? Id { get; set; }
        [XmlElement(Order = 1)]
        public string? IdAnsc { get; set; }
        [XmlElement(Order = 2)]
        public string? IdComuneRegistrazione { get; set; }
        [XmlElement(Order = 3)]
        public string? NomeComuneRegistrazione { get; set; }
        [XmlElement(Order = 4)]
        public string? IdProvinciaRegistrazione { get; set; }
        [XmlElement(Order = 5)]
        public string? SiglaProvinciaRegistrazione { get; set; }
        [XmlElement(Order = 6)]
        public string? Ente { get; set; }
        [XmlElement(Order = 7)]
        public string? Idtipocontenuto { get; set; }
        [XmlElement(Order = 8)]
        public string? NumeroAtto { get; set; }
        /// <summary>
        /// DataFormazione and DataAtto are non-nullable. An absent element deserializes as
        /// DateTime.MinValue, and the value is still written out on serialization.
        /// </summary>
        [XmlElement(Order = 9)]
        public DateTime DataFormazione { get; set; }
        /// <summary>
        /// AnnoAtto is a string kept apart from DataAtto, and nothing here keeps the two
        /// consistent.
        /// </summary>
        [XmlElement(Order = 10)]
        public string? AnnoAtto { get; set; }
        [XmlElement(Order = 11)]
        public DateTime DataAtto { get; set; }
        [XmlElement(Order = 12)]
        public string? Tipologia { get; set; }
        [XmlElement(Order = 13)]
        public string? Parte { get; set; }
        [XmlElement(Order = 14)]
        public string? Serie { get; set; }
        [XmlElement(Order = 15)]
        public string? Estremi { get; set; }

        /// <summary>
        /// Example: an instance with Id "  " and NumeroAtto "12" converts to null, so the number is
        /// lost. Only a non-blank Id produces a DTO, and then every field is copied.
        /// </summary>
        public static implicit operator ModelAttoCollegatoDTO?(ModelAttoCollegato? d) => d == null || string.IsNullOrWhiteSpace(d.Id) ? null : new()
        {
            Id = d.Id,
            IdAnsc = d.IdAnsc,
            IdComuneRegistrazione = d.IdComuneRegistrazione,
            NomeComuneRegistrazione = d.NomeComuneRegistrazione,
            IdProvinciaRegistrazione = d.IdProvinciaRegistrazione,
            SiglaProvinciaRegistrazione = d.SiglaProvinciaRegistrazione,
            Ente = d.Ente,
            Idtipocontenuto = d.Idtipocontenuto,
            NumeroAtto = d.NumeroAtto,
            DataFormazione = d.DataFormazione,
            AnnoAtto = d.AnnoAtto,
            DataAtto = d.DataAtto,
            Tipologia = d.Tipologia,
            Parte = d.Parte,
            Serie = d.Serie,
            Estremi = d.Estremi
        };

        /// <summary>
        /// There is no Id check here. A DTO with a blank Id becomes a model with that blank Id,
        /// which turns into null if it is converted back to a DTO.
        /// </summary>
        public static implicit operator ModelAttoCollegato?(ModelAttoCollegatoDTO? d) => d == null ? null : new()
        {
            Id = d.Id,
            IdAnsc = d.IdAnsc,
            IdComuneRegistrazione = d.IdComuneRegistrazione,
            NomeComuneRegistrazione = d.NomeComuneRegistrazione,
            IdProvinciaRegistrazione = d.IdProvinciaRegistrazione,
            SiglaProvinciaRegistrazione = d.SiglaProvinciaRegistrazione,
            Ente = d.Ente,
            Idtipocontenuto = d.Idtipocontenuto,
            NumeroAtto = d.NumeroAtto,
            DataFormazione = d.DataFormazione,
            AnnoAtto = d.AnnoAtto,
            DataAtto = d.DataAtto,
            Tipologia = d.Tipologia,
            Parte = d.Parte,
            Serie = d.Serie,
            Estremi = d.Estremi
        };
    }
}
