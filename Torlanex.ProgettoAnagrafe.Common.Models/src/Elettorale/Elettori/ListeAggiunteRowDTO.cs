/*
 * One row of an added list: record id, identity, list type and state as text, optional emigration
 * and end-of-list dates, and the citizen id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ListeAggiunteRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        [Display(Name = "Tipo Lista")]
        public string TipoLista { get; set; }
        public string Stato { get; set; }
        /// <summary>
        /// Both dates are nullable, matching the two optional cancellation dates of
        /// ListaAggiunteRequestDTO.
        /// </summary>
        [Display(Name = "Data Emigrazione")]
        public DateTime? DataEmigrazione { get; set; }
        [Display(Name = "Data Fine Lista")]
        public DateTime? DataFineLista { get; set; }
        [Display(Name = "ID Cittadino")]
        public int IDCittadino { get; set; }
    }
}
