/*
 * Row for one Divorzi record of a citizen. It names the spouse either by IDCittadinoConiuge or as
 * uncodified text, and has the court and sentence, the transcription comune and date, and the act
 * coordinates (Atto, Parte, Serie, Volume, Ufficio, Anno). It also holds decorrenza, deposit and
 * passato-giudicato dates and an Unione flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoDivorziRowDTO : BaseDTO {
        public int ID { get; set; }

        public int IDCittadino { get; set; }
        public int IDCittadinoConiuge { get; set; }
        public string ConiugeNonCodificato { get; set; }
        public short Tipo { get; set; }
        /// <summary>
        /// Comuni_Tribunale and Comuni_TrascrizioneAtto are int values rather than names, and Tipo
        /// and TipoTribunale are short codes.
        /// </summary>
        public int Comuni_Tribunale { get; set; }
        public string Sentenza { get; set; }
        public DateTime DataSentenza { get; set; }
        public int Comuni_TrascrizioneAtto { get; set; }

        public DateTime? DataTrascrizioneAtto { get; set; }

        public int Atto { get; set; }
        public string Parte { get; set; }
        public string Serie { get; set; }
        public string Volume { get; set; }
        public string Ufficio { get; set; }
        public short Anno { get; set; }
        public bool AnnotazioneAttoMatrimonio { get; set; }

        /// <summary>
        /// The decorrenza, deposit and passato-giudicato dates are nullable, unlike DataSentenza,
        /// which always holds a value.
        /// </summary>
        public DateTime? DataDecorrenza { get; set; }

        public DateTime? DataDepositoSentenza { get; set; }

        public DateTime? DataPassatoGiudicato { get; set; }
        public short TipoTribunale { get; set; }
        public string IdANSC { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public bool Unione { get; set; }
        public int ScioglimentoMyProperty { get; set; }
    }
}
