/*
 * Holds the place and time fields of a death record for the SOAP contract. These are comune,
 * province, state, free-text place and address, and foreign comune, plus an exact DataMorte, a
 * presumed date and time range, and the date split into year, month, day, hour and minute strings.
 * Both implicit operators copy all twenty-one properties one to one between this class and
 * ModelDatiDiMorteDTO, returning null for null. No field is derived from another, so the exact
 * date, the range and the split parts can disagree unless the producer keeps them aligned.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelDatiDiMorte
    {
        [XmlElement(Order = 0)]
        public string? Ritrovamento { get; set; }
        [XmlElement(Order = 1)]
        public string? IdComuneMorte { get; set; }
        [XmlElement(Order = 2)]
        public string? NomeComuneMorte { get; set; }
        [XmlElement(Order = 3)]
        public string? IdProvinciaMorte { get; set; }
        [XmlElement(Order = 4)]
        public string? SiglaProvinciaMorte { get; set; }
        [XmlElement(Order = 5)]
        public string? IdStatoMorte { get; set; }
        [XmlElement(Order = 6)]
        public string? NomeStatoMorte { get; set; }
        [XmlElement(Order = 7)]
        public string? LuogoMorte { get; set; }
        [XmlElement(Order = 8)]
        public string? IndirizzoMorte { get; set; }
        /// <summary>
        /// DataMorte and the two presumed bounds are non-nullable DateTime values. Each is always
        /// serialized and reads back as DateTime.MinValue when absent, so an unknown exact date
        /// looks like that minimum value.
        /// </summary>
        [XmlElement(Order = 9)]
        public DateTime DataMorte { get; set; }
        /// <summary>
        /// XmlElement sets no ElementName, so the lowercase property names become the XML element
        /// names exactly as written. Renaming these properties changes the wire format.
        /// </summary>
        [XmlElement(Order = 10)]
        public DateTime dataPresuntaMorteDa { get; set; }
        [XmlElement(Order = 11)]
        public DateTime dataPresuntaMorteA { get; set; }
        /// <summary>
        /// The times of the presumed range travel as plain strings beside the DateTime bounds, and
        /// nothing here parses or validates them.
        /// </summary>
        [XmlElement(Order = 12)]
        public string? oraPresuntaMorteDa { get; set; }
        [XmlElement(Order = 13)]
        public string? oraPresuntaMorteA { get; set; }
        [XmlElement(Order = 14)]
        public string? testoDataPresuntaMorte { get; set; }
        /// <summary>
        /// AnnoMorte through MinutoMorte repeat the date as separate strings. A producer may fill
        /// only these and leave DataMorte at its default, and no conversion here combines the parts
        /// into a DateTime.
        /// </summary>
        [XmlElement(Order = 15)]
        public string? AnnoMorte { get; set; }
        [XmlElement(Order = 16)]
        public string? MeseMorte { get; set; }
        [XmlElement(Order = 17)]
        public string? GiornoMorte { get; set; }
        [XmlElement(Order = 18)]
        public string? OraMorte { get; set; }
        [XmlElement(Order = 19)]
        public string? MinutoMorte { get; set; }
        [XmlElement(Order = 20)]
        public string? ComuneEstero { get; set; }

        /// <summary>
        /// Properties are copied by name in element order. Strings are immutable and DateTime is a
        /// value type, so the resulting DTO and model can be changed independently afterwards.
        /// </summary>
        public static implicit operator ModelDatiDiMorteDTO?(ModelDatiDiMorte? d) => d == null ? null : new()
        {
            Ritrovamento = d.Ritrovamento,
            IdComuneMorte = d.IdComuneMorte,
            NomeComuneMorte = d.NomeComuneMorte,
            IdProvinciaMorte = d.IdProvinciaMorte,
            SiglaProvinciaMorte = d.SiglaProvinciaMorte,
            IdStatoMorte = d.IdStatoMorte,
            NomeStatoMorte = d.NomeStatoMorte,
            LuogoMorte = d.LuogoMorte,
            IndirizzoMorte = d.IndirizzoMorte,
            DataMorte = d.DataMorte,
            dataPresuntaMorteDa = d.dataPresuntaMorteDa,
            dataPresuntaMorteA = d.dataPresuntaMorteA,
            oraPresuntaMorteDa = d.oraPresuntaMorteDa,
            oraPresuntaMorteA = d.oraPresuntaMorteA,
            testoDataPresuntaMorte = d.testoDataPresuntaMorte,
            AnnoMorte = d.AnnoMorte,
            MeseMorte = d.MeseMorte,
            GiornoMorte = d.GiornoMorte,
            OraMorte = d.OraMorte,
            MinutoMorte = d.MinutoMorte,
            ComuneEstero = d.ComuneEstero,
        };
        public static implicit operator ModelDatiDiMorte?(ModelDatiDiMorteDTO? d) => d == null ? null : new()
        {
            Ritrovamento = d.Ritrovamento,
            IdComuneMorte = d.IdComuneMorte,
            NomeComuneMorte = d.NomeComuneMorte,
            IdProvinciaMorte = d.IdProvinciaMorte,
            SiglaProvinciaMorte = d.SiglaProvinciaMorte,
            IdStatoMorte = d.IdStatoMorte,
            NomeStatoMorte = d.NomeStatoMorte,
            LuogoMorte = d.LuogoMorte,
            IndirizzoMorte = d.IndirizzoMorte,
            DataMorte = d.DataMorte,
            dataPresuntaMorteDa = d.dataPresuntaMorteDa,
            dataPresuntaMorteA = d.dataPresuntaMorteA,
            oraPresuntaMorteDa = d.oraPresuntaMorteDa,
            oraPresuntaMorteA = d.oraPresuntaMorteA,
            testoDataPresuntaMorte = d.testoDataPresuntaMorte,
            AnnoMorte = d.AnnoMorte,
            MeseMorte = d.MeseMorte,
            GiornoMorte = d.GiornoMorte,
            OraMorte = d.OraMorte,
            MinutoMorte = d.MinutoMorte,
            ComuneEstero = d.ComuneEstero,
        };
    }
}
