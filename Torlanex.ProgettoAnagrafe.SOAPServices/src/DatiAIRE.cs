/*
 * Holds AIRE data as a SOAP type: dates, the consulate and foreign address, the iscrizione
 * details, a DataSet of per-person rows and two years. It converts implicitly to and from
 * DatiAIREDTO by copying all seventeen properties one to one, with no checks or defaults. A null
 * model converts to null, while a null DTO converts to a new DatiAIRE whose values are all
 * defaults. Any property added here has to be added to both operators, or it is silently dropped
 * when crossing between the two types.
 */
using System.Data;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    using Modello = DatiAIRE;

    /// <summary>
    /// Elements are serialized in the Order numbers 0 to 16. XmlSerializer requires every member to
    /// have an Order once one does, so a new member needs Order 17.
    /// </summary>
    [XmlType( Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe" )]
    public class DatiAIRE
    {
        /// <summary>
        /// The three DateTime members are non-nullable, so a date that was never set is still
        /// serialized, as DateTime.MinValue, rather than left out.
        /// </summary>
        [XmlElement( Order = 0 )]
        public DateTime IscrizioneData { get; set; }
        [XmlElement( Order = 1 )]
        public DateTime DataArrivoCircoscrizione { get; set; }
        [XmlElement( Order = 2 )]
        public int FENucleo { get; set; }
        /// <summary>
        /// IDConsolato and IDComuneEstero are ints, so a missing reference arrives as zero.
        /// </summary>
        [XmlElement( Order = 3 )]
        public int IDConsolato { get; set; }
        /// <summary>
        /// Null strings are left out of the XML by XmlSerializer, and the operators carry nulls
        /// through unchanged in both directions.
        /// </summary>
        [XmlElement( Order = 4 )]
        public string ProvinciaContea { get; set; }
        [XmlElement( Order = 5 )]
        public string Presso { get; set; }
        [XmlElement( Order = 6 )]
        public string Indirizzo { get; set; }
        [XmlElement( Order = 7 )]
        public string Civico { get; set; }
        [XmlElement( Order = 8 )]
        public string CAP { get; set; }
        [XmlElement( Order = 9 )]
        public int IDComuneEstero { get; set; }
        [XmlElement( Order = 10 )]
        public TipoAIREIscrizioneIniziativa IscrizioneIniziativa { get; set; }
        [XmlElement( Order = 11 )]
        public int IscrizioneProtocollo { get; set; }
        [XmlElement( Order = 12 )]
        public DateTime IscrizioneDataPerfezionamento { get; set; }
        /// <summary>
        /// DataSet implements IXmlSerializable, so it is written with its own inline schema and
        /// data rather than as ordinary child elements.
        /// </summary>
        [XmlElement( Order = 13 )]
        public System.Data.DataSet DettagliCittidiniAIRE { get; set; }
        /// <summary>
        /// IscriviAIRE defaults to false when it is not set.
        /// </summary>
        [XmlElement( Order = 14 )]
        public bool IscriviAIRE { get; set; }
        /// <summary>
        /// IscrizioneAnno and AnnoEspatrio are shorts, unlike the int identifiers, so an unset year
        /// is zero.
        /// </summary>
        [XmlElement( Order = 15 )]
        public short IscrizioneAnno { get; set; }
        [XmlElement( Order = 16 )]
        public short AnnoEspatrio { get; set; }

        /// <summary>
        /// Mapping Modello -> DatiAIREDTO
        /// </summary>
        public static implicit operator DatiAIREDTO( Modello d ) =>
            d == null ? null : new DatiAIREDTO
            {
                IscrizioneData = d.IscrizioneData,
                DataArrivoCircoscrizione = d.DataArrivoCircoscrizione,
                FENucleo = d.FENucleo,
                IDConsolato = d.IDConsolato,
                ProvinciaContea = d.ProvinciaContea,
                Presso = d.Presso,
                Indirizzo = d.Indirizzo,
                Civico = d.Civico,
                CAP = d.CAP,
                IDComuneEstero = d.IDComuneEstero,
                IscrizioneIniziativa = d.IscrizioneIniziativa,
                IscrizioneProtocollo = d.IscrizioneProtocollo,
                IscrizioneDataPerfezionamento = d.IscrizioneDataPerfezionamento,
                DettagliCittidiniAIRE = d.DettagliCittidiniAIRE,
                IscriviAIRE = d.IscriviAIRE,
                IscrizioneAnno = d.IscrizioneAnno,
                AnnoEspatrio = d.AnnoEspatrio
            };

        /// <summary>
        /// Mapping DatiAIREDTO -> Modello
        /// </summary>
        public static implicit operator Modello( DatiAIREDTO d ) =>
            d == null ? new Modello() : new Modello
            {
                IscrizioneData = d.IscrizioneData,
                DataArrivoCircoscrizione = d.DataArrivoCircoscrizione,
                FENucleo = d.FENucleo,
                IDConsolato = d.IDConsolato,
                ProvinciaContea = d.ProvinciaContea,
                Presso = d.Presso,
                Indirizzo = d.Indirizzo,
                Civico = d.Civico,
                CAP = d.CAP,
                IDComuneEstero = d.IDComuneEstero,
                IscrizioneIniziativa = d.IscrizioneIniziativa,
                IscrizioneProtocollo = d.IscrizioneProtocollo,
                IscrizioneDataPerfezionamento = d.IscrizioneDataPerfezionamento,
                DettagliCittidiniAIRE = d.DettagliCittidiniAIRE,
                IscriviAIRE = d.IscriviAIRE,
                IscrizioneAnno = d.IscrizioneAnno,
                AnnoEspatrio = d.AnnoEspatrio
            };
    }
}
