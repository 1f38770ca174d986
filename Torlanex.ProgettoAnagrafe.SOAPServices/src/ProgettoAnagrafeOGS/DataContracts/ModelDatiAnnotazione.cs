/*
 * Carries an annotation's text, its type and a flag marking it as not certifiable on the SOAP
 * contract, and converts to and from ModelDatiAnnotazioneDTO by copying the three values.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

using System.Xml.Serialization;

namespace ProgettoAnagrafeOGS.DataContracts
{
    [XmlType(Namespace = Const.TargetNamespace)]
    public partial class ModelDatiAnnotazione
    {


        [XmlElement(Order = 0)]
        public string TestoAnnotazione { get; set; }


        /// <summary>
        /// The lower-case name is also the XML element name, since no ElementName is given, so
        /// renaming the property changes the wire format.
        /// </summary>
        [XmlElement(Order = 1)]
        public string tipoAnnotazione { get; set; }


        [XmlElement(Order = 2)]
        public bool FlagAnnotazioneNonCertificabile { get; set; }
    }
    partial class ModelDatiAnnotazione
    {
        public static implicit operator ModelDatiAnnotazioneDTO(ModelDatiAnnotazione d)
        {
            if (d == null) return null;
            return new ModelDatiAnnotazioneDTO()
            {
                TestoAnnotazione = d.TestoAnnotazione,
                tipoAnnotazione = d.tipoAnnotazione,
                FlagAnnotazioneNonCertificabile = d.FlagAnnotazioneNonCertificabile
            };
        }
        public static implicit operator ModelDatiAnnotazione(ModelDatiAnnotazioneDTO d)
        {
            // Unlike most contracts here, a null DTO maps to null rather than to a new empty
            // instance. Callers of either conversion must therefore handle null in both
            // directions.
            if (d == null) return null;
            return new ModelDatiAnnotazione()
            {
                TestoAnnotazione = d.TestoAnnotazione,
                tipoAnnotazione = d.tipoAnnotazione,
                FlagAnnotazioneNonCertificabile = d.FlagAnnotazioneNonCertificabile
            };
        }
    }
}
