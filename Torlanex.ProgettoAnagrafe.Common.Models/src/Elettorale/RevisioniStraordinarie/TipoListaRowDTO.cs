/*
 * One selectable list type: its numeric ID and the Tipo text shown under the label "Tipo".
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.RevisioniStraordinarie
{
    public class TipoListaRowDTO : BaseDTO
    {
        public int ID { get; set; }
        [Display(Name = "Tipo")]
        public string Tipo { get; set; }
    }
}
