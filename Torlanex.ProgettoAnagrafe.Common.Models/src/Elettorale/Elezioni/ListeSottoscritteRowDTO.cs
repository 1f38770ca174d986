/*
 * One subscription row: id, list name, identity, birth date, Foglio and Numero, plus Status and
 * Note as text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ListeSottoscritteRowDTO : BaseDTO
    {
        public int ID { get; set; }
        [MaxLength(50)]
        public string Lista { get; set; }
        [MaxLength(70)]
        public string Cognome { get; set; }
        [MaxLength(70)]
        public string Nome { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        /// <summary>
        /// Foglio and Numero are shorts, so the int? values of InsertListeSottoscritteDTO need a
        /// null check and a cast. Values above 32767 do not fit.
        /// </summary>
        public short Foglio { get; set; }
        public short Numero { get; set; }
        [MaxLength(32)]
        public string Status { get; set; }
        [MaxLength(50)]
        public string Note { get; set; }
    }
}
