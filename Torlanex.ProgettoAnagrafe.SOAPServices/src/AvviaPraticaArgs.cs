/*
 * Carries the arguments for starting a pratica as an XML-serialized SOAP type. Two implicit
 * operators convert it to and from AvviaPraticaArgsDTO by copying each of its five properties one
 * to one, so the service can pass either type where the other is expected without a cast.
 * Converting a null model gives null. Converting a null DTO gives a new instance holding default
 * values, so the model side never gets null from the conversion.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;
using Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    using Modello = AvviaPraticaArgs;
    using TipoAccertamento = TipoStatusConclusioneAccertamento;
    
    /// <summary>
    /// Elements are written in the Order numbers below. XmlSerializer needs every serialized member
    /// to carry an Order once any member does, so a new property takes Order 5 and must also be
    /// added to both operators.
    /// </summary>
    [XmlType( Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe" )]
    public class AvviaPraticaArgs
    {
        /// <summary>
        /// IDPratica and IDAccertamento are plain ints, so an unset identifier arrives as zero, not
        /// null.
        /// </summary>
        [XmlElement( Order = 0 )]
        public int IDPratica { get; set; }
        [XmlElement( Order = 1 )]
        public FasePratiche Fase { get; set; }
        [XmlElement( Order = 2 )]
        public int IDAccertamento { get; set; }
        /// <summary>
        /// The property's type is the alias of TipoStatusConclusioneAccertamento declared above,
        /// not a separate type.
        /// </summary>
        [XmlElement( Order = 3 )]
        public TipoAccertamento TipoAccertamento { get; set; }
        [XmlElement( Order = 4 )]
        public Uscite DatiUscita { get; set; }

        /// <summary>
        /// Mapping Modello -> AvviaPraticaArgsDTO
        /// </summary>
        public static implicit operator AvviaPraticaArgsDTO( Modello d ) =>
            d == null ? null : new AvviaPraticaArgsDTO
            {
                IDPratica = d.IDPratica,
                Fase = d.Fase,
                IDAccertamento = d.IDAccertamento,
                TipoAccertamento = d.TipoAccertamento,
                DatiUscita = d.DatiUscita
            };

        /// <summary>
        /// Mapping AvviaPraticaArgsDTO -> Modello
        /// </summary>
        public static implicit operator Modello( AvviaPraticaArgsDTO d ) =>
            d == null ? new Modello() : new Modello
            {
                IDPratica = d.IDPratica,
                Fase = d.Fase,
                IDAccertamento = d.IDAccertamento,
                TipoAccertamento = d.TipoAccertamento,
                DatiUscita = d.DatiUscita
            };
    }
}
