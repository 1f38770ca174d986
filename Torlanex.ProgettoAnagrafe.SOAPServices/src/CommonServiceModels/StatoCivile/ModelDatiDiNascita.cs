/*
 * Carries birth details across the SOAP boundary as an XML-serializable type and converts them to
 * and from ModelDatiDiNascitaDTO. XmlSerializer writes the fifteen properties as elements in the
 * sequence set by their Order values. The two implicit operators let either form be passed where
 * the other is expected, copying every property one to one. A null source yields null in both
 * directions.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// XmlSerializer puts these elements in this namespace, so a client must use exactly this URI
    /// or the elements are treated as unknown.
    /// </summary>
    [XmlType(Namespace = "http://www.anagrafe-services.example/webservice/progettoanagrafe")]
    public class ModelDatiDiNascita
    {
        /// <summary>
        /// Every serialized member carries an Order because XmlSerializer rejects a type where only
        /// some members set it. A new property needs the next free number, here 15.
        /// </summary>
        [XmlElement(Order = 0)]
        public string LuogoFiliazione { get; set; }

        [XmlElement(Order = 1)]
        public string IndirizzoEvento { get; set; }

        [XmlElement(Order = 2)]
        public string SceltaCognome { get; set; }

        [XmlElement(Order = 3)]
        public string OraNascita { get; set; }

        [XmlElement(Order = 4)]
        public string MinutoNascita { get; set; }

        [XmlElement(Order = 5)]
        public string PrecisazioneCognome { get; set; }

        [XmlElement(Order = 6)]
        public string NatoMorto { get; set; }

        [XmlElement(Order = 7)]
        public string NatoVivoMaDeceduto { get; set; }

        [XmlElement(Order = 8)]
        public string NumeroGemelli { get; set; }

        [XmlElement(Order = 9)]
        public string PartoGemellare { get; set; }

        [XmlElement(Order = 10)]
        public string ProgressivoGemello { get; set; }

        /// <summary>
        /// XmlArray writes a wrapper element named after the property, with one child element per
        /// string. A null array produces no element.
        /// </summary>
        [XmlArray(Order = 11)]
        public string[] AttiGemelliPrec { get; set; }

        [XmlArray(Order = 12)]
        public string[] AttiGemelliSucc { get; set; }

        /// <summary>
        /// The element name is taken from the property as written, lowercase first letter included,
        /// and XML names are case-sensitive.
        /// </summary>
        [XmlElement(Order = 13)]
        public string tipoAccertamento { get; set; }

        [XmlElement(Order = 14)]
        public string TipoNascitaSoggetto { get; set; }

        /// <summary>
        /// Strings, including OraNascita and MinutoNascita, pass through unparsed. The two arrays
        /// are assigned by reference, so the DTO and this model share the same array instances
        /// after conversion.
        /// </summary>
        public static implicit operator ModelDatiDiNascitaDTO(ModelDatiDiNascita d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiDiNascitaDTO()
            {
                LuogoFiliazione = d.LuogoFiliazione,
                IndirizzoEvento = d.IndirizzoEvento,
                SceltaCognome = d.SceltaCognome,
                OraNascita = d.OraNascita,
                MinutoNascita = d.MinutoNascita,
                PrecisazioneCognome = d.PrecisazioneCognome,
                NatoMorto = d.NatoMorto,
                NatoVivoMaDeceduto = d.NatoVivoMaDeceduto,
                NumeroGemelli = d.NumeroGemelli,
                PartoGemellare = d.PartoGemellare,
                ProgressivoGemello = d.ProgressivoGemello,
                AttiGemelliPrec = d.AttiGemelliPrec,
                AttiGemelliSucc = d.AttiGemelliSucc,
                tipoAccertamento = d.tipoAccertamento,
                TipoNascitaSoggetto = d.TipoNascitaSoggetto
            };
        }

        public static implicit operator ModelDatiDiNascita(ModelDatiDiNascitaDTO d)
        {
            if (d == null)
            {
                return null;
            }
            return new ModelDatiDiNascita()
            {
                LuogoFiliazione = d.LuogoFiliazione,
                IndirizzoEvento = d.IndirizzoEvento,
                SceltaCognome = d.SceltaCognome,
                OraNascita = d.OraNascita,
                MinutoNascita = d.MinutoNascita,
                PrecisazioneCognome = d.PrecisazioneCognome,
                NatoMorto = d.NatoMorto,
                NatoVivoMaDeceduto = d.NatoVivoMaDeceduto,
                NumeroGemelli = d.NumeroGemelli,
                PartoGemellare = d.PartoGemellare,
                ProgressivoGemello = d.ProgressivoGemello,
                AttiGemelliPrec = d.AttiGemelliPrec,
                AttiGemelliSucc = d.AttiGemelliSucc,
                tipoAccertamento = d.tipoAccertamento,
                TipoNascitaSoggetto = d.TipoNascitaSoggetto
            };
        }

    }

}
