/*
 * One row listing a person linked to a civil-status act, with name, birth date and role, the role
 * given both as text and as the numeric TipoRuolo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttiStatoCivileSoggettiRowDTO: BaseDTO
    {

        public int IDCittadino { get; set; }

        public string Ruolo { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }

        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }

        [Display(Name = "IDCittadino Atto")]
        public int IDCittadinoAtto { get; set; }

        [Display(Name = "Tipo Ruolo")]
        public int TipoRuolo { get; set; }
    }
}
