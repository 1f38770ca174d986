/*
 * One row pairing a citizen id with the TemporanenamenteEstero flag, a name and a birth date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ElettoriTemporaneiEsteroRowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }
        [Display(Name = "Temporanenamente Estero")]
        public bool TemporanenamenteEstero { get; set; }
        /// <summary>
        /// Only Nome is carried, capped at 70 characters; the type has no Cognome member.
        /// </summary>
        [MaxLength(70)]
        public string Nome { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
    }
}
