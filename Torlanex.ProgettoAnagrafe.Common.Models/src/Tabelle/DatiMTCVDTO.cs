/*
 * Groups a person's driving licence and vehicle data with two possession flags; the nested DTOs
 * stay null until set, whatever the flags say.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class DatiMTCVDTO : BaseDTO
    {
        public PatenteDTO DatiPatente { get; set; }
        public VeicoliDTO DatiVeicoli { get; set; }
        [Display(Name ="Possesso Patente")]
        public bool PossessoPatente { get; set; }
        [Display(Name ="Possesso Veicoli")]
        public bool PossessoAutoveicoli { get; set; }
    }
}
