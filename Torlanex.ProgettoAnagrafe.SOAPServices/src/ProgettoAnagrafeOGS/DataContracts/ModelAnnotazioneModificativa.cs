/*
 * Describes a modifying annotation on the SOAP contract: the holder's act and a parent's act, the
 * kind of change, which parent it concerns, and the new and old first and last names of both
 * parent and holder. The two operators convert to and from ModelAnnotazioneModificativaDTO by
 * copying all twelve values by name. Neither operator checks the old and new names or the change
 * type against each other.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class ModelAnnotazioneModificativa
    {


        [XmlElement(Order = 0)]
        public ModelAttoCollegato AttoIntestatario { get; set; }


        [XmlElement(Order = 1)]
        public ModelAttoCollegato AttoGenitore { get; set; }


        /// <summary>
        /// A plain string, copied unchanged in both directions and never checked against the name
        /// fields.
        /// </summary>
        [XmlElement(Order = 2)]
        public string TipoModifica { get; set; }


        /// <summary>
        /// Also a plain string, so any value passes through both conversions as it is.
        /// </summary>
        [XmlElement(Order = 3)]
        public string Genitore { get; set; }


        [XmlElement(Order = 4)]
        public string NuovoCognomeGenitore { get; set; }


        [XmlElement(Order = 5)]
        public string NuovoNomeGenitore { get; set; }


        [XmlElement(Order = 6)]
        public string VecchioCognomeGenitore { get; set; }


        [XmlElement(Order = 7)]
        public string VecchioNomeGenitore { get; set; }


        [XmlElement(Order = 8)]
        public string NuovoCognomeIntestatario { get; set; }


        [XmlElement(Order = 9)]
        public string NuovoNomeIntestatario { get; set; }


        /// <summary>
        /// Its Order puts the old first name before the old last name, the reverse of the pairs
        /// above. The XML element sequence follows this Order, not the naming pattern.
        /// </summary>
        [XmlElement(Order = 10)]
        public string VecchioNomeIntestatario { get; set; }


        [XmlElement(Order = 11)]
        public string VecchioCognomeIntestatario { get; set; }
    }
    partial class ModelAnnotazioneModificativa
    {
        public static implicit operator ModelAnnotazioneModificativaDTO(ModelAnnotazioneModificativa d)
        {
            // Null gives a null DTO here, whereas the opposite operator returns a new empty model
            // with every field null.
            if (d == null) return null;
            return new ModelAnnotazioneModificativaDTO()
            {
                AttoIntestatario = d.AttoIntestatario,
                AttoGenitore = d.AttoGenitore,
                TipoModifica = d.TipoModifica,
                Genitore = d.Genitore,
                NuovoCognomeGenitore = d.NuovoCognomeGenitore,
                NuovoNomeGenitore = d.NuovoNomeGenitore,
                VecchioCognomeGenitore = d.VecchioCognomeGenitore,
                VecchioNomeGenitore = d.VecchioNomeGenitore,
                NuovoCognomeIntestatario = d.NuovoCognomeIntestatario,
                NuovoNomeIntestatario = d.NuovoNomeIntestatario,
                VecchioNomeIntestatario = d.VecchioNomeIntestatario,
                VecchioCognomeIntestatario = d.VecchioCognomeIntestatario
            };
        }
        public static implicit operator ModelAnnotazioneModificativa(ModelAnnotazioneModificativaDTO d)
        {
            if (d == null) return new ModelAnnotazioneModificativa();
            return new ModelAnnotazioneModificativa()
            {
                AttoIntestatario = d.AttoIntestatario,
                AttoGenitore = d.AttoGenitore,
                TipoModifica = d.TipoModifica,
                Genitore = d.Genitore,
                NuovoCognomeGenitore = d.NuovoCognomeGenitore,
                NuovoNomeGenitore = d.NuovoNomeGenitore,
                VecchioCognomeGenitore = d.VecchioCognomeGenitore,
                VecchioNomeGenitore = d.VecchioNomeGenitore,
                NuovoCognomeIntestatario = d.NuovoCognomeIntestatario,
                NuovoNomeIntestatario = d.NuovoNomeIntestatario,
                VecchioNomeIntestatario = d.VecchioNomeIntestatario,
                VecchioCognomeIntestatario = d.VecchioCognomeIntestatario
            };
        }
    }
}
