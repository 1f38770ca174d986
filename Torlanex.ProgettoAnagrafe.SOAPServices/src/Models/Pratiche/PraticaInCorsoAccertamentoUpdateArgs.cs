/*
 * Carries the values of a PraticaInCorsoAccertamento update in the form the SOAP service
 * exchanges, and converts them to and from the shared DTO of the same name. XmlSerializer reads
 * and writes the properties in the fixed element sequence set by their Order values. The two
 * implicit operators let service code pass this object where the DTO is expected and get it back.
 * Each conversion copies the twenty-eight properties one to one, with no checks or changes, so the
 * two types must keep matching members.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.Models.Pratiche
{
    /// <summary>
    /// The namespace qualifies every element name of this type on the wire, so changing it changes
    /// what clients must send and read.
    /// </summary>
    [XmlType(Namespace = "http://www.vendor.example/webservice/progettoanagrafe")]
    public class PraticaInCorsoAccertamentoUpdateArgs
    {
        /// <summary>
        /// Order values run from 0 to 27 with no gaps and fix the element sequence. XmlSerializer
        /// rejects a type where some elements have an Order and others do not, so a new property
        /// needs its own Order. Renumbering changes the message layout.
        /// </summary>
        [XmlElement(Order = 0)]
        public MacroTipologiaPratica MacroTipologia { get; set; }
        [XmlElement(Order = 1)]
        public int IDPratica { get; set; }
        [XmlElement(Order = 2)]
        public int IDAccertamento { get; set; }
        [XmlElement(Order = 3)]
        public DateTime DataAccertamento { get; set; }
        [XmlElement(Order = 4)]
        public int AgenteAccertatore { get; set; }
        /// <summary>
        /// The Iscrizione_ values from Order 5 to 21 travel as flat sibling elements, not as a
        /// nested type, and both operators copy them in that same sequence.
        /// </summary>
        [XmlElement(Order = 5)]
        public bool Iscrizione_IndirizzoEsatto { get; set; }
        [XmlElement(Order = 6)]
        public int Iscrizione_AreaCircolazione { get; set; }
        [XmlElement(Order = 7)]
        public int Iscrizione_Civico { get; set; }
        [XmlElement(Order = 8)]
        public string? Iscrizione_Barrato { get; set; }
        [XmlElement(Order = 9)]
        public string? Iscrizione_Scala { get; set; }
        [XmlElement(Order = 10)]
        public string? Iscrizione_Piano { get; set; }
        [XmlElement(Order = 11)]
        public string? Iscrizione_CivicoInterno { get; set; }
        [XmlElement(Order = 12)]
        public TipologiaResidenza Iscrizione_ResidenzaTipologia { get; set; }
        [XmlElement(Order = 13)]
        public string? Iscrizione_ResidenzaDescrizione { get; set; }
        [XmlElement(Order = 14)]
        public bool Iscrizione_AbitazioneEffettiva { get; set; }
        [XmlElement(Order = 15)]
        public bool Iscrizione_AltriComponentiAggiuntivi { get; set; }
        [XmlElement(Order = 16)]
        public TipoAlloggioTitolo Iscrizione_AlloggioTitolo { get; set; }
        [XmlElement(Order = 17)]
        public TipoAlloggioTipo Iscrizione_AlloggioTipo { get; set; }
        [XmlElement(Order = 18)]
        public TipoMotivoTrasferimento Iscrizione_MotivoTrasferimento { get; set; }
        [XmlElement(Order = 19)]
        public string? Iscrizione_EventualeIndirizzoAltroConiuge { get; set; }
        [XmlElement(Order = 20)]
        public TipoEventualeTrasferimento Iscrizione_TipoEventualeTrasferimento { get; set; }
        [XmlElement(Order = 21)]
        public bool Iscrizione_EventualeIndirizzoSconosciuto { get; set; }
        [XmlElement(Order = 22)]
        public string? Osservazioni { get; set; }
        [XmlElement(Order = 23)]
        public string? Note { get; set; }
        [XmlElement(Order = 24)]
        public DateTime Cancellazione_Data { get; set; }
        [XmlElement(Order = 25)]
        public TipoCancellazioneMotivo Cancellazione_Motivo { get; set; }
        /// <summary>
        /// The two outcome flags are separate booleans that are copied as they are, and nothing in
        /// this type relates one to the other.
        /// </summary>
        [XmlElement(Order = 26)]
        public bool ConclusoPositivamente { get; set; }
        [XmlElement(Order = 27)]
        public bool ConclusoNegativamente { get; set; }

        /// <summary>
        /// Converts toward the DTO. A null argument yields null, so a caller holding a possibly
        /// null instance still has to check the result.
        /// </summary>
        public static implicit operator PraticaInCorsoAccertamentoUpdateArgsDTO?(PraticaInCorsoAccertamentoUpdateArgs? d)
        {
            if (d == null)
            {
                return null;
            }

            // Builds a new DTO and assigns every property by name. A property added to either type
            // is not carried across unless it is also listed here and in the reverse operator.
            return new PraticaInCorsoAccertamentoUpdateArgsDTO()
            {
                MacroTipologia = d.MacroTipologia,
                IDPratica = d.IDPratica,
                IDAccertamento = d.IDAccertamento,
                DataAccertamento = d.DataAccertamento,
                AgenteAccertatore = d.AgenteAccertatore,
                Iscrizione_IndirizzoEsatto = d.Iscrizione_IndirizzoEsatto,
                Iscrizione_AreaCircolazione = d.Iscrizione_AreaCircolazione,
                Iscrizione_Civico = d.Iscrizione_Civico,
                Iscrizione_Barrato = d.Iscrizione_Barrato,
                Iscrizione_Scala = d.Iscrizione_Scala,
                Iscrizione_Piano = d.Iscrizione_Piano,
                Iscrizione_CivicoInterno = d.Iscrizione_CivicoInterno,
                Iscrizione_ResidenzaTipologia = d.Iscrizione_ResidenzaTipologia,
                Iscrizione_ResidenzaDescrizione = d.Iscrizione_ResidenzaDescrizione,
                Iscrizione_AbitazioneEffettiva = d.Iscrizione_AbitazioneEffettiva,
                Iscrizione_AltriComponentiAggiuntivi = d.Iscrizione_AltriComponentiAggiuntivi,
                Iscrizione_AlloggioTitolo = d.Iscrizione_AlloggioTitolo,
                Iscrizione_AlloggioTipo = d.Iscrizione_AlloggioTipo,
                Iscrizione_MotivoTrasferimento = d.Iscrizione_MotivoTrasferimento,
                Iscrizione_EventualeIndirizzoAltroConiuge = d.Iscrizione_EventualeIndirizzoAltroConiuge,
                Iscrizione_TipoEventualeTrasferimento = d.Iscrizione_TipoEventualeTrasferimento,
                Iscrizione_EventualeIndirizzoSconosciuto = d.Iscrizione_EventualeIndirizzoSconosciuto,
                Osservazioni = d.Osservazioni,
                Note = d.Note,
                Cancellazione_Data = d.Cancellazione_Data,
                Cancellazione_Motivo = d.Cancellazione_Motivo,
                ConclusoPositivamente = d.ConclusoPositivamente,
                ConclusoNegativamente = d.ConclusoNegativamente
            };
        }

        /// <summary>
        /// Converts from the DTO, and unlike the operator above it never returns null. A null DTO
        /// becomes an instance with default values: for example IDPratica 0, every flag false, the
        /// enums at their zero value and both dates DateTime.MinValue.
        /// </summary>
        public static implicit operator PraticaInCorsoAccertamentoUpdateArgs(PraticaInCorsoAccertamentoUpdateArgsDTO? d)
        {
            if (d == null)
            {
                return new();
            }

            // Mirrors the copy above in the same property order, so the two lists can be compared
            // line by line when members change.
            return new PraticaInCorsoAccertamentoUpdateArgs()
            {
                MacroTipologia = d.MacroTipologia,
                IDPratica = d.IDPratica,
                IDAccertamento = d.IDAccertamento,
                DataAccertamento = d.DataAccertamento,
                AgenteAccertatore = d.AgenteAccertatore,
                Iscrizione_IndirizzoEsatto = d.Iscrizione_IndirizzoEsatto,
                Iscrizione_AreaCircolazione = d.Iscrizione_AreaCircolazione,
                Iscrizione_Civico = d.Iscrizione_Civico,
                Iscrizione_Barrato = d.Iscrizione_Barrato,
                Iscrizione_Scala = d.Iscrizione_Scala,
                Iscrizione_Piano = d.Iscrizione_Piano,
                Iscrizione_CivicoInterno = d.Iscrizione_CivicoInterno,
                Iscrizione_ResidenzaTipologia = d.Iscrizione_ResidenzaTipologia,
                Iscrizione_ResidenzaDescrizione = d.Iscrizione_ResidenzaDescrizione,
                Iscrizione_AbitazioneEffettiva = d.Iscrizione_AbitazioneEffettiva,
                Iscrizione_AltriComponentiAggiuntivi = d.Iscrizione_AltriComponentiAggiuntivi,
                Iscrizione_AlloggioTitolo = d.Iscrizione_AlloggioTitolo,
                Iscrizione_AlloggioTipo = d.Iscrizione_AlloggioTipo,
                Iscrizione_MotivoTrasferimento = d.Iscrizione_MotivoTrasferimento,
                Iscrizione_EventualeIndirizzoAltroConiuge = d.Iscrizione_EventualeIndirizzoAltroConiuge,
                Iscrizione_TipoEventualeTrasferimento = d.Iscrizione_TipoEventualeTrasferimento,
                Iscrizione_EventualeIndirizzoSconosciuto = d.Iscrizione_EventualeIndirizzoSconosciuto,
                Osservazioni = d.Osservazioni,
                Note = d.Note,
                Cancellazione_Data = d.Cancellazione_Data,
                Cancellazione_Motivo = d.Cancellazione_Motivo,
                ConclusoPositivamente = d.ConclusoPositivamente,
                ConclusoNegativamente = d.ConclusoNegativamente
            };
        }
    }
}
