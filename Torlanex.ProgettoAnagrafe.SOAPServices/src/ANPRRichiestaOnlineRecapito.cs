/*
 * Holds one recapito entry of an online request for SOAP XML serialization, and converts it to and
 * from ANPRRichiestaOnlineRecapitoDTO by copying its five properties by name in both directions. A
 * null object becomes a null DTO, but a null DTO becomes an empty instance with zero ids and null
 * strings.
 */
using System.Xml.Serialization;
using System.Xml.Schema;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public class ANPRRichiestaOnlineRecapito : CommonServiceModels.IData {
        
        /// <summary>
        /// Id and IdRichiesta are plain ints and read 0 when the source DTO was null.
        /// </summary>
        private int idField;
        
        private int idRichiestaField;
        
        private int idTipologiaRecapitoField;
        
        private string tipologiaRecapitoDefinizioneField;
        
        private string valoreRecapitoField;

        /// <summary>
        /// Returns null for null; otherwise every value is copied unchanged.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineRecapitoDTO?(ANPRRichiestaOnlineRecapito? d) {

            if (d == null) {
               return null;
            }

            return new ANPRRichiestaOnlineRecapitoDTO() {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                IdTipologiaRecapito = d.IdTipologiaRecapito,
                TipologiaRecapitoDefinizione = d.TipologiaRecapitoDefinizione,
                ValoreRecapito = d.ValoreRecapito
            };
        }

        /// <summary>
        /// A null DTO yields a new instance rather than null, so this side always has an object to
        /// serialize.
        /// </summary>
        public static implicit operator ANPRRichiestaOnlineRecapito(ANPRRichiestaOnlineRecapitoDTO? d) {

            if (d == null) {
               return new ANPRRichiestaOnlineRecapito();
            }

            return new ANPRRichiestaOnlineRecapito() {
                Id = d.Id,
                IdRichiesta = d.IdRichiesta,
                IdTipologiaRecapito = d.IdTipologiaRecapito,
                TipologiaRecapitoDefinizione = d.TipologiaRecapitoDefinizione,
                ValoreRecapito = d.ValoreRecapito
            };
        }

        /// <summary>
        /// Elements are written in Order sequence, with Id first and ValoreRecapito last.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int IdRichiesta {
            get {
                return this.idRichiestaField;
            }
            set {
                this.idRichiestaField = value;
            }
        }

        /// <summary>
        /// The type id and its text at Order 3 are copied separately, and nothing here checks that
        /// they agree.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int IdTipologiaRecapito {
            get {
                return this.idTipologiaRecapitoField;
            }
            set {
                this.idTipologiaRecapitoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TipologiaRecapitoDefinizione {
            get {
                return this.tipologiaRecapitoDefinizioneField;
            }
            set {
                this.tipologiaRecapitoDefinizioneField = value;
            }
        }

        /// <summary>
        /// This value is copied as is; when it is null, XmlSerializer omits the element rather than
        /// writing an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string ValoreRecapito {
            get {
                return this.valoreRecapitoField;
            }
            set {
                this.valoreRecapitoField = value;
            }
        }
    }
}
