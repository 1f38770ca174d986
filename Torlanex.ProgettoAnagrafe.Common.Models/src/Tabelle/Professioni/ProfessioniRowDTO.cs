/*
 * Professione row: a short Codice, a Descrizione and four bool flags, each given a short column
 * label through Display.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni
{
    public class ProfessioniRowDTO : BaseDTO
    {
        public short Codice { get; set; }
        
        public string Descrizione { get; set; }

        /// <summary>
        /// The four Includi flags are independent booleans; any combination is accepted.
        /// </summary>
        [Display(Name = "Inc. Scrutatore")]
        public bool IncludiScrutatore { get; set; }

        [Display(Name = "Inc. Corte Assise")]
        public bool IncludiCorteAssise { get; set; }

        [Display(Name = "Inc. Corte Appello")]
        public bool IncludiCorteAppello { get; set; }

        [Display(Name = "Inc. PresidenteSeggio")]
        public bool IncludiPresidenteSeggio { get; set; }
    }
}
