/*
 * Two options with Display labels: a TipoGestioneCF enum value and a DataDecorrenzaScheda date,
 * which is DateTime.MinValue when not set.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile
{
    public class OpzioniANPRRettificheDTO : BaseDTO
    {

        #region Proprietà
        [Display(Name = "Gestione Codice Fiscale")]
        public TipoGestioneCF TipoGestioneCF { get; set; }

        [Display(Name = "Data Decorrenza Scheda")]
        public DateTime DataDecorrenzaScheda { get; set; }
        #endregion
    }
}
