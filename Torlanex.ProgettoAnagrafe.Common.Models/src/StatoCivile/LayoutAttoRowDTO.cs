/*
 * One row of a layout list, giving its id, when it was last changed and whether it is active.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class LayoutAttoRowDTO: BaseDTO
    {
        public int ID { get; set; }

        [Display(Name = "Data Modifica")]
        public DateTime DataModifica { get; set; }

        public bool Attivo { get; set; }
    }
}
