/*
 * Holds seven optional strings (Ruolo, TipoProcura, DatiEssenzialiProcura, TitoloDichiarante,
 * DichiarazioneCongiunta, Comprensione, MotivoImpedimentoScrittura) as ordered XML elements.
 * Converts to and from ModelDatiDichiaranteDTO by copying each string, with null in giving null
 * out.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelDatiDichiarante
    {
        [XmlElement(Order = 0)]
        public string? Ruolo { get; set; }
        /// <summary>
        /// TipoProcura and DatiEssenzialiProcura are independent strings, and nothing here requires
        /// the second when the first is set.
        /// </summary>
        [XmlElement(Order = 1)]
        public string? TipoProcura { get; set; }
        [XmlElement(Order = 2)]
        public string? DatiEssenzialiProcura { get; set; }
        [XmlElement(Order = 3)]
        public string? TitoloDichiarante { get; set; }
        [XmlElement(Order = 4)]
        public string? DichiarazioneCongiunta { get; set; }
        [XmlElement(Order = 5)]
        public string? Comprensione { get; set; }
        [XmlElement(Order = 6)]
        public string? MotivoImpedimentoScrittura { get; set; }

        /// <summary>
        /// A null source gives null. Any non-null source gives a new DTO even when every string is
        /// null, so a non-null result does not mean any data was supplied.
        /// </summary>
        public static implicit operator ModelDatiDichiaranteDTO?(ModelDatiDichiarante? d) => d == null ? null : new()
        {
            Ruolo = d.Ruolo,
            TipoProcura = d.TipoProcura,
            DatiEssenzialiProcura = d.DatiEssenzialiProcura,
            TitoloDichiarante = d.TitoloDichiarante,
            DichiarazioneCongiunta = d.DichiarazioneCongiunta,
            Comprensione = d.Comprensione,
            MotivoImpedimentoScrittura = d.MotivoImpedimentoScrittura
        };
        public static implicit operator ModelDatiDichiarante?(ModelDatiDichiaranteDTO? d) => d == null ? null : new()
        {
            Ruolo = d.Ruolo,
            TipoProcura = d.TipoProcura,
            DatiEssenzialiProcura = d.DatiEssenzialiProcura,
            TitoloDichiarante = d.TitoloDichiarante,
            DichiarazioneCongiunta = d.DichiarazioneCongiunta,
            Comprensione = d.Comprensione,
            MotivoImpedimentoScrittura = d.MotivoImpedimentoScrittura
        };
    }
}
