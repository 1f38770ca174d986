/*
 * Defines the XML wire shape of a DichiarazioniAnticipatoTrattamento record for the SOAP services
 * and converts it to and from DichiarazioniAnticipatoTrattamentoDTO through two implicit
 * operators. Both operators copy each of the 27 properties by name and change no values. A null
 * source gives null in either direction. Because the conversions are implicit, code can pass
 * either type where the other is expected without an explicit mapping call.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    /// <summary>
    /// The XmlType name and namespace set the qualified type name that XmlSerializer writes and
    /// expects, so changing either one changes the contract callers see.
    /// </summary>
    [XmlType("DichiarazioniAnticipatoTrattamento", Namespace = "http://www.registry-vendor.example/webservice/progettoanagrafe")]
    public class DichiarazioniAnticipatoTrattamento : IData
    {
        /// <summary>
        /// Order values 0 to 26 fix the sequence of child elements. XmlSerializer requires every
        /// serialized member to carry an Order once any member does, so a new property needs its
        /// own unique Order value.
        /// </summary>
        [XmlElement(Order = 0)] public int IdDisponente { get; set; } = 0;
        /// <summary>
        /// The Disponente, Fiduciario and FiduciarioSupplente groups repeat the same fields: codice
        /// fiscale, email, recapito, identity document number, document date and issuing comune id.
        /// The two fiduciario groups also have an id and a Comparso flag.
        /// </summary>
        [XmlElement(Order = 1)] public string DisponenteCodiceFiscale { get; set; }
        [XmlElement(Order = 2)] public string DisponenteEmail { get; set; }
        [XmlElement(Order = 3)] public string DisponenteRecapito { get; set; }
        [XmlElement(Order = 4)] public string DisponenteDocumentoIdentitaNumero { get; set; }
        /// <summary>
        /// This is a non-nullable DateTime, so an unset value is serialized as 0001-01-01T00:00:00
        /// and passed to the DTO unchanged. No date substitution happens in this type.
        /// </summary>
        [XmlElement(Order = 5)] public DateTime DisponenteDocumentoIdentitaData { get; set; }
        [XmlElement(Order = 6)] public int DisponenteDocumentoIdentitaIdComuneRilascio { get; set; } = 0;
        [XmlElement(Order = 7)] public int IdFiduciario { get; set; } = 0;
        /// <summary>
        /// If this element is absent from the incoming XML, the property keeps its initializer
        /// value, false.
        /// </summary>
        [XmlElement(Order = 8)] public bool FiduciarioComparso { get; set; } = false;
        [XmlElement(Order = 9)] public string FiduciarioCodiceFiscale { get; set; }
        [XmlElement(Order = 10)] public string FiduciarioEmail { get; set; }
        [XmlElement(Order = 11)] public string FiduciarioRecapito { get; set; }
        [XmlElement(Order = 12)] public string FiduciarioDocumentoIdentitaNumero { get; set; }
        [XmlElement(Order = 13)] public DateTime FiduciarioDocumentoIdentitaData { get; set; }
        [XmlElement(Order = 14)] public int FiduciarioDocumentoIdentitaIdComuneRilascio { get; set; } = 0;
        [XmlElement(Order = 15)] public int IdFiduciarioSupplente { get; set; } = 0;
        [XmlElement(Order = 16)] public bool FiduciarioSupplenteComparso { get; set; } = false;
        [XmlElement(Order = 17)] public string FiduciarioSupplenteCodiceFiscale { get; set; }
        [XmlElement(Order = 18)] public string FiduciarioSupplenteEmail { get; set; }
        [XmlElement(Order = 19)] public string FiduciarioSupplenteRecapito { get; set; }
        [XmlElement(Order = 20)] public string FiduciarioSupplenteDocumentoIdentitaNumero { get; set; }
        [XmlElement(Order = 21)] public DateTime FiduciarioSupplenteDocumentoIdentitaData { get; set; }
        [XmlElement(Order = 22)] public int FiduciarioSupplenteDocumentoIdentitaIdComuneRilascio { get; set; } = 0;
        [XmlElement(Order = 23)] public string DeliberaDAT { get; set; }
        [XmlElement(Order = 24)] public int IdAtto { get; set; } = 0;
        /// <summary>
        /// XmlSerializer writes enum members by name. A Tipo or Stato value that matches no defined
        /// member makes serialization throw.
        /// </summary>
        [XmlElement(Order = 25)] public TipoAttoDAT Tipo { get; set; }
        [XmlElement(Order = 26)] public StatoAttoDAT Stato { get; set; }
        /// <summary>
        /// Builds a new DTO with one direct assignment per property, so an unset DateTime stays
        /// DateTime.MinValue and enums keep their numeric value. A null source returns null instead
        /// of throwing.
        /// </summary>
        public static implicit operator DichiarazioniAnticipatoTrattamentoDTO?(DichiarazioniAnticipatoTrattamento? d) =>
            d == null
                ? null
                : new DichiarazioniAnticipatoTrattamentoDTO()
                {
                    IdDisponente = d.IdDisponente,
                    DisponenteCodiceFiscale = d.DisponenteCodiceFiscale,
                    DisponenteEmail = d.DisponenteEmail,
                    DisponenteRecapito = d.DisponenteRecapito,
                    DisponenteDocumentoIdentitaNumero = d.DisponenteDocumentoIdentitaNumero,
                    DisponenteDocumentoIdentitaData = d.DisponenteDocumentoIdentitaData,
                    DisponenteDocumentoIdentitaIdComuneRilascio = d.DisponenteDocumentoIdentitaIdComuneRilascio,
                    IdFiduciario = d.IdFiduciario,
                    FiduciarioComparso = d.FiduciarioComparso,
                    FiduciarioCodiceFiscale = d.FiduciarioCodiceFiscale,
                    FiduciarioEmail = d.FiduciarioEmail,
                    FiduciarioRecapito = d.FiduciarioRecapito,
                    FiduciarioDocumentoIdentitaNumero = d.FiduciarioDocumentoIdentitaNumero,
                    FiduciarioDocumentoIdentitaData = d.FiduciarioDocumentoIdentitaData,
                    FiduciarioDocumentoIdentitaIdComuneRilascio = d.FiduciarioDocumentoIdentitaIdComuneRilascio,
                    IdFiduciarioSupplente = d.IdFiduciarioSupplente,
                    FiduciarioSupplenteComparso = d.FiduciarioSupplenteComparso,
                    FiduciarioSupplenteCodiceFiscale = d.FiduciarioSupplenteCodiceFiscale,
                    FiduciarioSupplenteEmail = d.FiduciarioSupplenteEmail,
                    FiduciarioSupplenteRecapito = d.FiduciarioSupplenteRecapito,
                    FiduciarioSupplenteDocumentoIdentitaNumero = d.FiduciarioSupplenteDocumentoIdentitaNumero,
                    FiduciarioSupplenteDocumentoIdentitaData = d.FiduciarioSupplenteDocumentoIdentitaData,
                    FiduciarioSupplenteDocumentoIdentitaIdComuneRilascio =
                        d.FiduciarioSupplenteDocumentoIdentitaIdComuneRilascio,
                    DeliberaDAT = d.DeliberaDAT,
                    IdAtto = d.IdAtto,
                    Tipo = d.Tipo,
                    Stato = d.Stato
                };
        /// <summary>
        /// Mirrors the operator above. A property added to the class must also be added to both
        /// operators and given the next Order value, or that direction silently drops it.
        /// </summary>
        public static implicit operator DichiarazioniAnticipatoTrattamento?(DichiarazioniAnticipatoTrattamentoDTO? d) =>
            d == null
                ? null
                : new DichiarazioniAnticipatoTrattamento()
                {
                    IdDisponente = d.IdDisponente,
                    DisponenteCodiceFiscale = d.DisponenteCodiceFiscale,
                    DisponenteEmail = d.DisponenteEmail,
                    DisponenteRecapito = d.DisponenteRecapito,
                    DisponenteDocumentoIdentitaNumero = d.DisponenteDocumentoIdentitaNumero,
                    DisponenteDocumentoIdentitaData = d.DisponenteDocumentoIdentitaData,
                    DisponenteDocumentoIdentitaIdComuneRilascio = d.DisponenteDocumentoIdentitaIdComuneRilascio,
                    IdFiduciario = d.IdFiduciario,
                    FiduciarioComparso = d.FiduciarioComparso,
                    FiduciarioCodiceFiscale = d.FiduciarioCodiceFiscale,
                    FiduciarioEmail = d.FiduciarioEmail,
                    FiduciarioRecapito = d.FiduciarioRecapito,
                    FiduciarioDocumentoIdentitaNumero = d.FiduciarioDocumentoIdentitaNumero,
                    FiduciarioDocumentoIdentitaData = d.FiduciarioDocumentoIdentitaData,
                    FiduciarioDocumentoIdentitaIdComuneRilascio = d.FiduciarioDocumentoIdentitaIdComuneRilascio,
                    IdFiduciarioSupplente = d.IdFiduciarioSupplente,
                    FiduciarioSupplenteComparso = d.FiduciarioSupplenteComparso,
                    FiduciarioSupplenteCodiceFiscale = d.FiduciarioSupplenteCodiceFiscale,
                    FiduciarioSupplenteEmail = d.FiduciarioSupplenteEmail,
                    FiduciarioSupplenteRecapito = d.FiduciarioSupplenteRecapito,
                    FiduciarioSupplenteDocumentoIdentitaNumero = d.FiduciarioSupplenteDocumentoIdentitaNumero,
                    FiduciarioSupplenteDocumentoIdentitaData = d.FiduciarioSupplenteDocumentoIdentitaData,
                    FiduciarioSupplenteDocumentoIdentitaIdComuneRilascio =
                        d.FiduciarioSupplenteDocumentoIdentitaIdComuneRilascio,
                    DeliberaDAT = d.DeliberaDAT,
                    IdAtto = d.IdAtto,
                    Tipo = d.Tipo,
                    Stato = d.Stato
                };
    }
}
