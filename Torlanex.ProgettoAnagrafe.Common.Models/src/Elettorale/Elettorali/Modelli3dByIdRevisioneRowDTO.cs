/*
 * Holds one row of the 3D models listed for a revisione. It gives the cittadino's name, sex and
 * birth date, the model's date, type and status, the Comune text and the conservation state.
 * IDComune and Email sit alongside the Comune text for each row.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dByIdRevisioneRowDTO : BaseDTO
    {
        public int ID { get; set; }
        [Display(Name = "ID Cittadino")]
        public int IDCittadino { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Sesso { get; set; }
        [Display(Name = "Nascita Data")]
        public DateTime NascitaData { get; set; }
        [Display(Name = "Modello Del")]
        public DateTime ModelloDel { get; set; }
        [Display(Name = "Tipo Modello")]
        public string TipoModello { get; set; }
        public string Status { get; set; }
        public string Comune { get; set; }
        [Display(Name = "Conservazione Sostitutiva")]
        public string ConservazioneSostitutiva { get; set; }
        /// <summary>
        /// Email and IDComune have no Display attribute, so their labels fall back to the property
        /// names.
        /// </summary>
        public string Email { get; set; }
        public int IDComune { get; set; }
    }
}
