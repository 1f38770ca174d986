/*
 * A flat row for an extended request search. Nested data such as the requesting subject, the
 * current request state and the declared residence address is spread over prefixed properties
 * instead of child objects, so one instance maps to one result line. It inherits BaseDTO and holds
 * no logic. Only some properties carry a Display label.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class RicercheEsteseRowDTO : BaseDTO
    {
        public int Id { get; set; }

        [Display(Name = "Codice Richiesta")]
        public int CodiceRichiesta { get; set; }

        public int IdTipologia { get; set; }

        public string Tipologia { get; set; }

        /// <summary>
        /// DataApertura and the other DateTime properties here are non-nullable, so a row built
        /// without them holds DateTime.MinValue rather than null. A null check cannot tell an unset
        /// date from a real one.
        /// </summary>
        [Display(Name = "Data Apertura")]
        public DateTime DataApertura { get; set; }

        [Display(Name = "Richiedente Cod. Fiscale")]
        public string RichiedenteCodFiscale { get; set; }

        public int SoggettoRichiedenteIdCittadino { get; set; }

        [Display(Name = "Richiedente Cognome")]
        public string RichiedenteCognome { get; set; }

        [Display(Name = "Richiedente Nome")]
        public string RichiedenteNome { get; set; }

        [Display(Name = "Richiedente Sesso")]
        public string RichiedenteSesso { get; set; }

        [Display(Name = "Data Scadenza")]
        public DateTime DataScadenza { get; set; }

        [Display(Name = "Data Ultimo Aggiornamento")]
        public DateTime DataUltimoAggiornamento { get; set; }

        /// <summary>
        /// StatoRichiestaCorrenteIdStato and StatoRichiestaCorrente are a number and a string with
        /// nothing here linking them. When a row is filled by hand, both must be set so they agree.
        /// </summary>
        public int StatoRichiestaCorrenteIdStato { get; set; }

        [Display(Name = "Stato Richiesta Corrente")]
        public string StatoRichiestaCorrente { get; set; }

        [Display(Name = "Stato Richiesta Corrente Data Stato")]
        public DateTime StatoRichiestaCorrenteDataStato { get; set; }

        public DateTime SoggettoRichiedenteDataNascita { get; set; }

        public string SoggettoRichiedenteLuogoNascitaComuneNomeComune { get; set; }

        public string SoggettoRichiedenteLuogoNascitaComuneSiglaProvinciaIstat { get; set; }

        public int SoggettoRichiedenteIdSchedaSoggettoANPR { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoCap { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoComuneNomeComune { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoComuneSiglaProvinciaIstat { get; set; }

        public int DatiDichiarazioneResidenzaIndirizzoToponimoCodSpecie { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoToponimoDenominazione { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoNumero { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoComuneLocalita { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoLettera { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoEsponente { get; set; }

        public string DatiDichiarazioneResidenzaIndirizzoNumeroCivicoInterno { get; set; }

        public string Note { get; set; }

        public string DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCF { get; set; }

        public string DatiDichiarazioneResidenzaComponenteFamigliaEsistenteCognome { get; set; }

        public string DatiDichiarazioneResidenzaComponenteFamigliaEsistenteNome { get; set; }
    }
}
