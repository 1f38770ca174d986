/*
 * Carries an ANPR online request across the SOAP boundary as XML and converts it to and from the
 * shared ANPRRichiestaOnlineDTO. The class is shaped for XmlSerializer, while the rest of the
 * program works with the DTO, and the two implicit operators let either one be assigned to the
 * other without a cast. The wire class holds every date as a non-nullable DateTime, but the DTO
 * dates accept null, so the operators express a missing date through the 1900-01-01 placeholder.
 * Null input is handled differently in each direction: a null wire object gives a null DTO, but a
 * null DTO gives an empty wire object.
 */
using System;
using System.Xml.Serialization;

namespace Torlanex.ProgettoAnagrafe.SOAPServices
{
    /// <summary>
    /// Flat wire form of an ANPR online request. Nested data is spread into prefixed fields:
    /// requester (SoggettoRichiedente), declared address (DatiDichiarazioneResidenzaIndirizzo) and
    /// existing family member (ComponenteFamigliaEsistente).
    /// </summary>
    [XmlType(Namespace = "http://tempuri.org/")]
    public class ANPRRichiestaOnline : CommonServiceModels.IData
    {
        /// <summary>
        /// XmlSerializer needs an Order on every element once any element has one. Each new
        /// property needs the next free number, or serialization fails.
        /// </summary>
        [XmlElement(Order = 0)]
        public int Id { get; set; }

        /// <summary>
        /// Plain int, copied unchanged by both operators, so 0 reaches the DTO as 0 and never as a
        /// missing value.
        /// </summary>
        [XmlElement(Order = 1)]
        public int CodiceRichiesta { get; set; }

        /// <summary>
        /// Enum from Common.Models.Base; XmlSerializer writes the member name rather than the
        /// number, so renaming an enum member changes what is sent.
        /// </summary>
        [XmlElement(Order = 2)]
        public Common.Models.Base.TipoTipologia IdTipologia { get; set; }
        /// <summary>
        /// Sent next to IdTipologia but copied on its own; neither operator checks that this text
        /// matches the enum value.
        /// </summary>
        [XmlElement(Order = 3)]
        public string TipologiaDefinizione { get; set; }

        /// <summary>
        /// Free text passed through as it is; XmlSerializer leaves a null string out of the XML,
        /// and it reads back as null.
        /// </summary>
        [XmlElement(Order = 4)]
        public string Note { get; set; }
        /// <summary>
        /// First of the five DateTime fields. Because it is non-nullable, it is always written to
        /// the XML, so an unset date appears on the wire as the 1900-01-01 placeholder or as
        /// DateTime.MinValue rather than being omitted.
        /// </summary>
        [XmlElement(Order = 5)]
        public DateTime DataApertura { get; set; }
        /// <summary>
        /// The forward operator tests exact equality, so a DataScadenza of 1900-01-01 at midnight
        /// reads back as null, while 1900-01-01 at 08:00 passes through unchanged.
        /// </summary>
        [XmlElement(Order = 6)]
        public DateTime DataScadenza { get; set; }
        /// <summary>
        /// DateTime equality compares ticks only, so the Kind of the value does not affect whether
        /// it counts as MinValue or the placeholder.
        /// </summary>
        [XmlElement(Order = 7)]
        public DateTime DataUltimoAggiornamento { get; set; }
        /// <summary>
        /// Orders 8 to 10 flatten the current state of the request into one id, one text and one
        /// date; the id is an enum from Common.Models.Base and is copied without conversion.
        /// </summary>
        [XmlElement(Order = 8)]
        public Common.Models.Base.TipoCambioStatoRichiesta StatoRichiestaCorrenteIdStato { get; set; }
        [XmlElement(Order = 9)]
        public string StatoRichiestaCorrenteDefinizione { get; set; }
        /// <summary>
        /// Gets the same placeholder handling as the other dates, so a state with no date leaves
        /// the DTO with a null StatoRichiestaCorrenteDataStato.
        /// </summary>
        [XmlElement(Order = 10)]
        public DateTime StatoRichiestaCorrenteDataStato { get; set; }
        /// <summary>
        /// Orders 11 to 19 hold the requester's data; the birthplace is split into a town name and
        /// a province code instead of being nested.
        /// </summary>
        [XmlElement(Order = 11)]
        public string SoggettoRichiedenteCodiceFiscale { get; set; }
        /// <summary>
        /// The int ids in this block are 0 in an empty instance and reach the DTO as 0.
        /// </summary>
        [XmlElement(Order = 12)]
        public int SoggettoRichiedenteIdCittadino { get; set; }
        [XmlElement(Order = 13)]
        public string SoggettoRichiedenteCognome { get; set; }
        [XmlElement(Order = 14)]
        public string SoggettoRichiedenteNome { get; set; }
        [XmlElement(Order = 15)]
        public string SoggettoRichiedenteSesso { get; set; }
        /// <summary>
        /// The only date in the requester block, and so the only requester field that can become
        /// null on the way to the DTO.
        /// </summary>
        [XmlElement(Order = 16)]
        public DateTime SoggettoRichiedenteDataNascita { get; set; }
        [XmlElement(Order = 17)]
        public string SoggettoRichiedenteLuogoNascitaComuneNomeComune { get; set; }
        [XmlElement(Order = 18)]
        public string SoggettoRichiedenteLuogoNascitaComuneSiglaProvinciaIstat { get; set; }
        /// <summary>
        /// Int copied in both directions with no range check.
        /// </summary>
        [XmlElement(Order = 19)]
        public int SoggettoRichiedenteIdSchedaSoggettoANPR { get; set; }
        /// <summary>
        /// Orders 20 to 33 flatten the declared residence address into the CAP, the town, the
        /// toponym, the civic number parts and a definition string, all copied verbatim.
        /// </summary>
        [XmlElement(Order = 20)]
        public string DatiDichiarazioneResidenzaIndirizzoCap { get; set; }
        [XmlElement(Order = 21)]
        public string DatiDichiarazioneResidenzaIndirizzoComuneNomeComune { get; set; }
        [XmlElement(Order = 22)]
        public string DatiDichiarazioneResidenzaIndirizzoComuneSiglaProvinciaIstat { get; set; }
        /// <summary>
        /// Numeric toponym species code; its text form is sent separately in the next field, and
        /// the operators do not reconcile the two.
        /// </summary>
        [XmlElement(Order = 23)]
        public int DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecie { get; set; }
        [XmlElement(Order = 24)]
        public string DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecieDefinizione { get; set; }
        [XmlElement(Order = 25)]
        public string DatiDichiarazioneResidenzaIndirizzoToponimoDenominazione { get; set; }
        /// <summary>
        /// The civic number is a string, so values with letters or leading zeros survive; its other
        /// parts follow at Orders 28 to 32.
        /// </summary>
        [XmlElement(Order = 26)]
        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoNumero { get; set; }
         /// <summary>
         /// Order 27 sits between the civic number and its letter. The wire sequence follows these
         /// numbers, not the declaration order, so renumbering changes the contract.
         /// </summary>
         [XmlElement(Order = 27)]
        public string DatiDichiarazioneResidenzaIndirizzoComuneLocalita { get; set; }
        /// <summary>
        /// Lettera, Esponente, Scala, Piano and Interno are independent strings; both operators
        /// keep an empty string and null distinct.
        /// </summary>
        [XmlElement(Order = 28)]
        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoLettera { get; set; }
        [XmlElement(Order = 29)]
        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoEsponente { get; set; }
        [XmlElement(Order = 30)]
        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoScala { get; set; }
        [XmlElement(Order = 31)]
        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoPiano { get; set; }
        [XmlElement(Order = 32)]
        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoInterno { get; set; }
        /// <summary>
        /// Whole-address text kept alongside the separate parts; neither operator rebuilds it from
        /// them.
        /// </summary>
        [XmlElement(Order = 33)]
        public string DatiDichiarazioneResidenzaIndirizzoDefinizione { get; set; }
        /// <summary>
        /// Orders 34 to 36 identify an existing family member by tax code and name; none of them is
        /// a date, so they need no placeholder handling.
        /// </summary>
        [XmlElement(Order = 34)]
        public string DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCF { get; set; }
        [XmlElement(Order = 35)]
        public string DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCognome { get; set; }
        /// <summary>
        /// Last string field; like the rest of this group it is copied unchanged in both
        /// directions.
        /// </summary>
        [XmlElement(Order = 36)]
        public string DatiDichiarazioneResidenzaComponenteFamigliaEsistenteNome { get; set; }

        /// <summary>
        /// Highest Order value. A new field should use 38 or more to keep the existing sequence
        /// intact.
        /// </summary>
        [XmlElement(Order = 37)]
        public int IDIstruttoria { get; set; }

        /// <summary>
        /// Only the five DateTime fields get special handling: DateTime.MinValue, the default for
        /// an unset value, and the 1900-01-01 placeholder the reverse operator writes become null.
        /// Strings and ints are copied as they are, so nulls and zeros pass through.
        /// </summary>
        public static implicit operator Common.Models.Anagrafe.ANPR.ANPRRichiestaOnlineDTO(ANPRRichiestaOnline d)
        {
            // A null request maps to null, not to an empty DTO.
            if (d == null) return null;
            // Builds a fresh DTO field by field, in wire order. Every property has to be listed by
            // hand here and again in the reverse initializer, and any property left out keeps the
            // DTO's default and is lost in conversion. For example, a DataApertura of
            // DateTime.MinValue gives null, and any other value is carried over unchanged as a
            // nullable date.
            return new Common.Models.Anagrafe.ANPR.ANPRRichiestaOnlineDTO
            {
                Id = d.Id,
                CodiceRichiesta = d.CodiceRichiesta,
                IdTipologia = d.IdTipologia,
                TipologiaDefinizione = d.TipologiaDefinizione,
                Note = d.Note,
                DataApertura = (d.DataApertura == DateTime.MinValue || d.DataApertura == new DateTime(1900, 1, 1)) ? null : d.DataApertura,
                DataScadenza = (d.DataScadenza == DateTime.MinValue || d.DataScadenza == new DateTime(1900, 1, 1)) ? null : d.DataScadenza,
                DataUltimoAggiornamento = (d.DataUltimoAggiornamento == DateTime.MinValue || d.DataUltimoAggiornamento == new DateTime(1900, 1, 1)) ? null : d.DataUltimoAggiornamento,
                StatoRichiestaCorrenteIdStato = d.StatoRichiestaCorrenteIdStato,
                StatoRichiestaCorrenteDefinizione = d.StatoRichiestaCorrenteDefinizione,
                StatoRichiestaCorrenteDataStato = (d.StatoRichiestaCorrenteDataStato == DateTime.MinValue || d.StatoRichiestaCorrenteDataStato == new DateTime(1900, 1, 1)) ? null : d.StatoRichiestaCorrenteDataStato,
                SoggettoRichiedenteCodiceFiscale = d.SoggettoRichiedenteCodiceFiscale,
                SoggettoRichiedenteIdCittadino = d.SoggettoRichiedenteIdCittadino,
                SoggettoRichiedenteCognome = d.SoggettoRichiedenteCognome,
                SoggettoRichiedenteNome = d.SoggettoRichiedenteNome,
                SoggettoRichiedenteSesso = d.SoggettoRichiedenteSesso,
                SoggettoRichiedenteDataNascita = (d.SoggettoRichiedenteDataNascita == DateTime.MinValue || d.SoggettoRichiedenteDataNascita == new DateTime(1900, 1, 1)) ? null : d.SoggettoRichiedenteDataNascita,
                SoggettoRichiedenteLuogoNascitaComuneNomeComune = d.SoggettoRichiedenteLuogoNascitaComuneNomeComune,
                SoggettoRichiedenteLuogoNascitaComuneSiglaProvinciaIstat = d.SoggettoRichiedenteLuogoNascitaComuneSiglaProvinciaIstat,
                SoggettoRichiedenteIdSchedaSoggettoANPR = d.SoggettoRichiedenteIdSchedaSoggettoANPR,
                DatiDichiarazioneResidenzaIndirizzoCap = d.DatiDichiarazioneResidenzaIndirizzoCap,
                DatiDichiarazioneResidenzaIndirizzoComuneNomeComune = d.DatiDichiarazioneResidenzaIndirizzoComuneNomeComune,
                DatiDichiarazioneResidenzaIndirizzoComuneSiglaProvinciaIstat = d.DatiDichiarazioneResidenzaIndirizzoComuneSiglaProvinciaIstat,
                DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecie = d.DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecie,
                DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecieDefinizione = d.DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecieDefinizione,
                DatiDichiarazioneResidenzaIndirizzoToponimoDenominazione = d.DatiDichiarazioneResidenzaIndirizzoToponimoDenominazione,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoNumero = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoNumero,
                DatiDichiarazioneResidenzaIndirizzoComuneLocalita = d.DatiDichiarazioneResidenzaIndirizzoComuneLocalita,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoLettera = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoLettera,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoEsponente = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoEsponente,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoScala = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoScala,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoPiano = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoPiano,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoInterno = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoInterno,
                DatiDichiarazioneResidenzaIndirizzoDefinizione = d.DatiDichiarazioneResidenzaIndirizzoDefinizione,
                DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCF = d.DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCF,
                DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCognome = d.DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCognome,
                DatiDichiarazioneResidenzaComponenteFamigliaEsistenteNome = d.DatiDichiarazioneResidenzaComponenteFamigliaEsistenteNome,
                IDIstruttoria = d.IDIstruttoria,
            };
        }
        /// <summary>
        /// Null dates become 1900-01-01, not DateTime.MinValue. The forward operator maps that
        /// placeholder back to null, so a null DataScadenza survives a round trip.
        /// </summary>
        public static implicit operator ANPRRichiestaOnline(Common.Models.Anagrafe.ANPR.ANPRRichiestaOnlineDTO d)
        {
            // An empty instance has every date at DateTime.MinValue, and converting that back
            // gives null dates.
            if (d == null) return new ANPRRichiestaOnline();
            // Mirrors the forward initializer, field for field and in the same order. Non-date
            // fields are copied as they are, so a null string in the DTO stays null here. Only the
            // five nullable dates are replaced, and they get 1900-01-01 rather than
            // DateTime.MinValue.
            return new ANPRRichiestaOnline
            {
                Id = d.Id,
                CodiceRichiesta = d.CodiceRichiesta,
                IdTipologia = d.IdTipologia,
                TipologiaDefinizione = d.TipologiaDefinizione,
                Note = d.Note,
                DataApertura = d.DataApertura ?? new DateTime(1900, 1, 1),
                DataScadenza = d.DataScadenza ?? new DateTime(1900, 1, 1),
                DataUltimoAggiornamento = d.DataUltimoAggiornamento ?? new DateTime(1900, 1, 1),
                StatoRichiestaCorrenteIdStato = d.StatoRichiestaCorrenteIdStato,
                StatoRichiestaCorrenteDefinizione = d.StatoRichiestaCorrenteDefinizione,
                StatoRichiestaCorrenteDataStato = d.StatoRichiestaCorrenteDataStato ?? new DateTime(1900, 1, 1),
                SoggettoRichiedenteCodiceFiscale = d.SoggettoRichiedenteCodiceFiscale,
                SoggettoRichiedenteIdCittadino = d.SoggettoRichiedenteIdCittadino,
                SoggettoRichiedenteCognome = d.SoggettoRichiedenteCognome,
                SoggettoRichiedenteNome = d.SoggettoRichiedenteNome,
                SoggettoRichiedenteSesso = d.SoggettoRichiedenteSesso,
                SoggettoRichiedenteDataNascita = d.SoggettoRichiedenteDataNascita ?? new DateTime(1900, 1, 1),
                SoggettoRichiedenteLuogoNascitaComuneNomeComune = d.SoggettoRichiedenteLuogoNascitaComuneNomeComune,
                SoggettoRichiedenteLuogoNascitaComuneSiglaProvinciaIstat = d.SoggettoRichiedenteLuogoNascitaComuneSiglaProvinciaIstat,
                SoggettoRichiedenteIdSchedaSoggettoANPR = d.SoggettoRichiedenteIdSchedaSoggettoANPR,
                DatiDichiarazioneResidenzaIndirizzoCap = d.DatiDichiarazioneResidenzaIndirizzoCap,
                DatiDichiarazioneResidenzaIndirizzoComuneNomeComune = d.DatiDichiarazioneResidenzaIndirizzoComuneNomeComune,
                DatiDichiarazioneResidenzaIndirizzoComuneSiglaProvinciaIstat = d.DatiDichiarazioneResidenzaIndirizzoComuneSiglaProvinciaIstat,
                DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecie = d.DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecie,
                DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecieDefinizione = d.DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecieDefinizione,
                DatiDichiarazioneResidenzaIndirizzoToponimoDenominazione = d.DatiDichiarazioneResidenzaIndirizzoToponimoDenominazione,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoNumero = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoNumero,
                DatiDichiarazioneResidenzaIndirizzoComuneLocalita = d.DatiDichiarazioneResidenzaIndirizzoComuneLocalita,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoLettera = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoLettera,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoEsponente = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoEsponente,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoScala = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoScala,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoPiano = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoPiano,
                DatiDichiarazioneResidenzaIndirizzoNumeroCivicoInterno = d.DatiDichiarazioneResidenzaIndirizzoNumeroCivicoInterno,
                DatiDichiarazioneResidenzaIndirizzoDefinizione = d.DatiDichiarazioneResidenzaIndirizzoDefinizione,
                DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCF = d.DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCF,
                DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCognome = d.DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCognome,
                DatiDichiarazioneResidenzaComponenteFamigliaEsistenteNome = d.DatiDichiarazioneResidenzaComponenteFamigliaEsistenteNome,
                IDIstruttoria = d.IDIstruttoria,
            };
        }
    }
}
