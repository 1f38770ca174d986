/*
 * Carries one citizen's identifying fields (code, surname, name, sex, tax code, citizenship and
 * civil status) as strings plus one int, with Display labels for forms.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class ConfrontoCittadinoModel
    {
        /// <summary>
        /// Codice is a non-nullable int, so it reads 0 until it is set.
        /// </summary>
        public int Codice { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Sesso { get; set; }
        [Display(Name = "Codice Fiscale")]
        public string CodiceFiscale { get; set; }
        public string Cittadinanza { get; set; }

        /// <summary>
        /// StatoCivile Anagrafico, non Atto Civile
        /// </summary>
        [Display(Name = "Stato Civile")]
        public string IDStatoCivileAnagrafico { get; set; }
    }
}
