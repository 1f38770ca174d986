/*
 * Identifies one electoral verbale by ID, type, date and number.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali
{
    public class ElettoraleVerbaleDTO : BaseDTO
    {
        public TipoVerbale Tipo { get; set; }
        public int ID { get; set; }
        /// <summary>
        /// nameof(Data) evaluates to "Data", so the label follows any rename of the property.
        /// </summary>
        [Display(Name = nameof(Data))]
        public DateTime Data { get; set; }
        [Display(Name = "Nr")]
        public int Numero { get; set; }
    }
}
