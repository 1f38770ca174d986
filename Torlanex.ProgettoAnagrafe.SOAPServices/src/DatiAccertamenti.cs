/*
 * Carries one accertamento of a pratica as a SOAP type that implements IData. Its fields fall into
 * an Iscrizione_ group and a Cancellazione_ group, alongside free-text notes, the agent and an
 * uscita identifier. Two implicit operators convert it to and from DatiAccertamentiDTO by copying
 * all twenty-one properties one to one, with no validation between groups. A null model converts
 * to null, while a null DTO converts to a new DatiAccertamenti whose values are all defaults, so
 * code that receives the model never has to test for null after the conversion.
 */
using System.Xml.Serialization;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    using Modello = DatiAccertamenti;
    
    /// <summary>
    /// Order numbers run from 0 to 20 with no gaps. XmlSerializer requires an Order on every member
    /// once one has it, so a new property takes 21 and must also be copied in both operators.
    /// </summary>
    [XmlType( Namespace = "http://www.anagrafe-vendor.example/webservice/progettoanagrafe" )]
    public class DatiAccertamenti : IData
    {
        /// <summary>
        /// IDPratica and IDAccertamento are plain ints, so an accertamento not yet saved or not
        /// linked carries zero.
        /// </summary>
        [XmlElement( Order = 0 )]
        public int IDPratica { get; set; }
        [XmlElement( Order = 1 )]
        public int IDAccertamento { get; set; }
        /// <summary>
        /// DataAccertamento and Cancellazione_Data are non-nullable DateTime values. A record that
        /// has no cancellation still serializes Cancellazione_Data, as DateTime.MinValue unless it
        /// was set.
        /// </summary>
        [XmlElement( Order = 2 )]
        public DateTime DataAccertamento { get; set; }
        /// <summary>
        /// An enum that was never assigned holds the underlying value zero, whichever member that
        /// is, and the conversions pass it on unchanged.
        /// </summary>
        [XmlElement( Order = 3 )]
        public TipoStatusAccertamento Status { get; set; }
        /// <summary>
        /// The Iscrizione_ bools and enums are value types, so they are always present in the XML,
        /// even for a record that describes a cancellazione.
        /// </summary>
        [XmlElement( Order = 4 )]
        public bool Iscrizione_IndirizzoEsatto { get; set; }
        [XmlElement( Order = 5 )]
        public AreaCircolazioneDefinizione Iscrizione_AreaCircolazione { get; set; }
        [XmlElement( Order = 6 )]
        public bool Iscrizione_AbitazioneEffettiva { get; set; }
        [XmlElement( Order = 7 )]
        public bool Iscrizione_AltriComponentiAggiuntivi { get; set; }
        [XmlElement( Order = 8 )]
        public TipoAlloggioTitolo Iscrizione_AlloggioTitolo { get; set; }
        [XmlElement( Order = 9 )]
        public TipoAlloggioTipo Iscrizione_AlloggioTipo { get; set; }
        [XmlElement( Order = 10 )]
        public TipoMotivoTrasferimento Iscrizione_MotivoTrasferimento { get; set; }
        /// <summary>
        /// Null strings are left out of the serialized XML, and the operators keep them null in
        /// both directions, unlike the user permissions type.
        /// </summary>
        [XmlElement( Order = 11 )]
        public string Iscrizione_EventualeIndirizzoAltroConiuge { get; set; }
        [XmlElement( Order = 12 )]
        public DateTime Cancellazione_Data { get; set; }
        [XmlElement( Order = 13 )]
        public TipoCancellazioneMotivo Cancellazione_Motivo { get; set; }
        [XmlElement( Order = 14 )]
        public string Note { get; set; }
        /// <summary>
        /// AgenteAccertatore is an int identifier, not a name, and is zero when unset.
        /// </summary>
        [XmlElement( Order = 15 )]
        public int AgenteAccertatore { get; set; }
        [XmlElement( Order = 16 )]
        public string Osservazioni { get; set; }
        /// <summary>
        /// These three strings follow Osservazioni in the element order instead of sitting next to
        /// the enums that share their names. The conversions copy them without checking them
        /// against the enum values.
        /// </summary>
        [XmlElement( Order = 17 )]
        public string Iscrizione_AlloggioTitolo_Altro { get; set; }
        [XmlElement( Order = 18 )]
        public string Iscrizione_AlloggioTipo_Osservazioni { get; set; }
        [XmlElement( Order = 19 )]
        public string Iscrizione_MotivoTrasferimento_Altro { get; set; }
        /// <summary>
        /// IDUscita is an int, so zero when it is not set, and it is the last element in the
        /// serialized order.
        /// </summary>
        [XmlElement( Order = 20 )]
        public int IDUscita { get; set; }

        /// <summary>
        /// Mapping Modello -> DatiAccertamentiDTO
        /// </summary>
        public static implicit operator DatiAccertamentiDTO( Modello d ) =>
            d == null ? null : new DatiAccertamentiDTO
            {
                IDPratica = d.IDPratica,
                IDAccertamento = d.IDAccertamento,
                DataAccertamento = d.DataAccertamento,
                Status = d.Status,
                Iscrizione_IndirizzoEsatto = d.Iscrizione_IndirizzoEsatto,
                Iscrizione_AreaCircolazione = d.Iscrizione_AreaCircolazione,
                Iscrizione_AbitazioneEffettiva = d.Iscrizione_AbitazioneEffettiva,
                Iscrizione_AltriComponentiAggiuntivi = d.Iscrizione_AltriComponentiAggiuntivi,
                Iscrizione_AlloggioTitolo = d.Iscrizione_AlloggioTitolo,
                Iscrizione_AlloggioTipo = d.Iscrizione_AlloggioTipo,
                Iscrizione_MotivoTrasferimento = d.Iscrizione_MotivoTrasferimento,
                Iscrizione_EventualeIndirizzoAltroConiuge = d.Iscrizione_EventualeIndirizzoAltroConiuge,
                Cancellazione_Data = d.Cancellazione_Data,
                Cancellazione_Motivo = d.Cancellazione_Motivo,
                Note = d.Note,
                AgenteAccertatore = d.AgenteAccertatore,
                Osservazioni = d.Osservazioni,
                Iscrizione_AlloggioTitolo_Altro = d.Iscrizione_AlloggioTitolo_Altro,
                Iscrizione_AlloggioTipo_Osservazioni = d.Iscrizione_AlloggioTipo_Osservazioni,
                Iscrizione_MotivoTrasferimento_Altro = d.Iscrizione_MotivoTrasferimento_Altro,
                IDUscita = d.IDUscita
            };

        /// <summary>
        /// Mapping DatiAccertamentiDTO -> Modello
        /// </summary>
        public static implicit operator Modello( DatiAccertamentiDTO d ) =>
            d == null ? new Modello() : new Modello
            {
                IDPratica = d.IDPratica,
                IDAccertamento = d.IDAccertamento,
                DataAccertamento = d.DataAccertamento,
                Status = d.Status,
                Iscrizione_IndirizzoEsatto = d.Iscrizione_IndirizzoEsatto,
                Iscrizione_AreaCircolazione = d.Iscrizione_AreaCircolazione,
                Iscrizione_AbitazioneEffettiva = d.Iscrizione_AbitazioneEffettiva,
                Iscrizione_AltriComponentiAggiuntivi = d.Iscrizione_AltriComponentiAggiuntivi,
                Iscrizione_AlloggioTitolo = d.Iscrizione_AlloggioTitolo,
                Iscrizione_AlloggioTipo = d.Iscrizione_AlloggioTipo,
                Iscrizione_MotivoTrasferimento = d.Iscrizione_MotivoTrasferimento,
                Iscrizione_EventualeIndirizzoAltroConiuge = d.Iscrizione_EventualeIndirizzoAltroConiuge,
                Cancellazione_Data = d.Cancellazione_Data,
                Cancellazione_Motivo = d.Cancellazione_Motivo,
                Note = d.Note,
                AgenteAccertatore = d.AgenteAccertatore,
                Osservazioni = d.Osservazioni,
                Iscrizione_AlloggioTitolo_Altro = d.Iscrizione_AlloggioTitolo_Altro,
                Iscrizione_AlloggioTipo_Osservazioni = d.Iscrizione_AlloggioTipo_Osservazioni,
                Iscrizione_MotivoTrasferimento_Altro = d.Iscrizione_MotivoTrasferimento_Altro,
                IDUscita = d.IDUscita
            };
    }
}
