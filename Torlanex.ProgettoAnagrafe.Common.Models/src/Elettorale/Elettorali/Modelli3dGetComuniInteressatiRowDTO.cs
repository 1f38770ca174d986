/*
 * Holds one Comune linked to 3D models, with its province, email address and email reference.
 * EmailValida is a string, not a bool, so its values are whatever text the source supplies.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dGetComuniInteressatiRowDTO : BaseDTO
    {
        public int IDComune { get; set; }
        public string Descrizione { get; set; }
        public string Provincia { get; set; }
        public string EMail { get; set; }
        [Display(Name = "Riferimento Email")]
        public string RiferimentoEmail { get; set; }
        public string EmailValida { get; set; }
    }
}
