/*
 * Row for one pratica in a citizen's history: its number and date, a movement type code, the
 * address and comune, the other comune's pratica number and date, the AIRE comune and the
 * cancellation reason.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoAPR4RowDTO : BaseDTO {

        public int ID { get; set; }

        public string Tipo { get; set; }

        public bool Conteggio { get; set; }
        [Display(Name = "Nr Pratica")]
        public int NrPratica { get; set; }

        [Display(Name = "Data Pratica")]
        public DateTime DataPratica { get; set; }

        /// <summary>
        /// Decorrenza and Perfezionamento are nullable, so a row may lack either date.
        /// </summary>
        public DateTime? Decorrenza { get; set; }
        public DateTime? Perfezionamento { get; set; }

        public string Indirizzo { get; set; }
        public string CAP { get; set; }
        public string Comune { get; set; }
        [Display(Name = "Tipo Movimento")]
        public short TipoMovimento { get; set; }
        [Display(Name = "Pratica Annullata")]
        public string PraticaAnnullata { get; set; }
        /// <summary>
        /// The other-comune pratica number and date are both nullable and are set independently of
        /// each other.
        /// </summary>
        [Display(Name = "Altro Comune Pratica Nr")]
        public int? AltroComunePraticaNr { get; set; }
        [Display(Name = "Altro Comune Pratica Data")]
        public DateTime? AltroComunePraticaData { get; set; }
        [Display(Name = "Comune di iscrizione AIRE")]
        public string ComuneDiIscrizioneAIRE { get; set; }
        [Display(Name = "Motivo di Cancellazione")]
        public string MotivoDiCancellazione { get; set; }
        /// <summary>
        /// IDPratica is a separate field from ID and from the displayed NrPratica.
        /// </summary>
        public int IDPratica { get; set; }
    }
}
