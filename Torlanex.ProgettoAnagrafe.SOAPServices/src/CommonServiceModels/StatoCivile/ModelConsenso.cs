/*
 * Holds TipoConsenso, TipoMancatoConsenso and DatiProdotti plus an Atto and two
 * ModelEnteDichiarante references, and converts to and from ModelConsensoDTO. The strings are
 * copied directly. The three nested objects go through their own types' implicit operators, so any
 * filtering those operators apply carries over here.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    [XmlType(Namespace = "http://www.provider.example/webservice/progettoanagrafe")]
    public class ModelConsenso
    {
        [XmlElement(Order = 0)]
        public string? TipoConsenso { get; set; }
        [XmlElement(Order = 1)]
        public string? TipoMancatoConsenso { get; set; }
        [XmlElement(Order = 2)]
        public string? DatiProdotti { get; set; }

        [XmlElement(Order = 3)]
        public ModelAttoCollegato? Atto { get; set; }
        /// <summary>
        /// AltroUfficiale and SentenzaTribunale share a type but are separate XML elements, told
        /// apart only by their element names.
        /// </summary>
        [XmlElement(Order = 4)]
        public ModelEnteDichiarante? AltroUfficiale { get; set; }
        [XmlElement(Order = 5)]
        public ModelEnteDichiarante? SentenzaTribunale { get; set; }

        /// <summary>
        /// Atto passes through ModelAttoCollegato's conversion, so an Atto with a blank Id becomes
        /// null in the DTO. For example, Atto { Id = "", NumeroAtto = "5" } ends up as Atto ==
        /// null.
        /// </summary>
        public static implicit operator ModelConsensoDTO?(ModelConsenso? d) => d == null ? null : new()
        {
            TipoConsenso = d.TipoConsenso,
            TipoMancatoConsenso = d.TipoMancatoConsenso,
            DatiProdotti = d.DatiProdotti,
            Atto = (ModelAttoCollegatoDTO?)d.Atto,
            AltroUfficiale = (ModelEnteDichiaranteDTO?)d.AltroUfficiale,
            SentenzaTribunale = (ModelEnteDichiaranteDTO?)d.SentenzaTribunale,
        };

        public static implicit operator ModelConsenso?(ModelConsensoDTO? d) => d == null ? null : new()
        {
            TipoConsenso = d.TipoConsenso,
            TipoMancatoConsenso = d.TipoMancatoConsenso,
            DatiProdotti = d.DatiProdotti,
            Atto = (ModelAttoCollegato?)d.Atto,
            AltroUfficiale = (ModelEnteDichiarante?)d.AltroUfficiale,
            SentenzaTribunale = (ModelEnteDichiarante?)d.SentenzaTribunale
        };
    }
}
