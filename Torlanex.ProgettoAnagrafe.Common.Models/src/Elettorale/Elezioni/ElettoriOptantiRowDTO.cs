/*
 * One row of optanti: the citizen id, three flags, identity, birth date, address with Civico,
 * Comune and Stato.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ElettoriOptantiRowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }
        /// <summary>
        /// The three flags are independent bools, so any combination of them can be true at once.
        /// </summary>
        [Display(Name = "Su Domanda")]
        public bool SuDomanda { get; set; }
        [Display(Name = "Stato Mancato Accordo")]
        public bool StatoMancatoAccordo { get; set; }      
        [Display(Name = "Stato Extra Europeo")]
        public bool StatoExtraEuropeo { get; set; }
        [MaxLength(70)]
        public string Cognome { get; set; }
        [MaxLength(70)]
        public string Nome { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        /// <summary>
        /// The MaxLength limits are 70 for the names and Indirizzo, 20 for Civico, 100 for Comune
        /// and 50 for Stato; longer values fail validation.
        /// </summary>
        [MaxLength(70)]
        public string Indirizzo { get; set; }
        [MaxLength(20)]
        public string Civico { get; set; }
        [MaxLength(100)]
        public string Comune { get; set; }
        [MaxLength(50)]
        public string Stato { get; set; }       
    }
}
