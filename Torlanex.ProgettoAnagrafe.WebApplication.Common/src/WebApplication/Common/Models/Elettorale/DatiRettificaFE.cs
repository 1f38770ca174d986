/*
 * Records one correction as three labelled strings: which data type changed, its old value and its
 * new value.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Elettorale
{
    public class DatiRettificaFE
    {
        [Display(Name = "Tipo Dato")]
        public string TipoDato { get; set; }

        [Display(Name = "Vecchio Dato")]
        public string VecchioDato { get; set; }

        [Display(Name = "Nuovo Dato")]
        public string NuovoDato { get; set; }
    }
}
