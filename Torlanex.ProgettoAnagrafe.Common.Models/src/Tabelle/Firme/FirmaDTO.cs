/*
 * Holds a signature entry as an edit form with code, RTF text and required description, and as a
 * grid row that drops the RTF content.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme
{
    public class FirmaDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string FirmaRTF { get; set; }
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Descrizione { get; set; }

    }
    #region FirmaRowDTO
    public class FirmaRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
    #endregion
}
