/*
 * One row of a secondary civil-status act listing, identifying an act by type, number, part,
 * series and year, plus the role held in it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttiStatoCivileSecondarioRowDTO : BaseDTO
    {

        /// <summary>
        /// [Key] marks ID as the row's identifier for tools that read data annotations.
        /// </summary>
        [Key]
        public int ID { get; set; }
        public string Tipo { get; set; }
        public int? Numero { get; set; }
        public string Parte { get; set; }
        public string Serie { get; set; }
        /// <summary>
        /// Nullable, so a row without a year holds null rather than zero.
        /// </summary>
        public short? Anno { get; set; }
        public string Ruolo { get; set; }
    }
}
