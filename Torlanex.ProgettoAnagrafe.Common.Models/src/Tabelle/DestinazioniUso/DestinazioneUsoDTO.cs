/*
 * Holds a coded table entry in two shapes: an edit form whose Codice may be null and whose
 * Descrizione is required, and a grid row with a plain int Codice and a 150-character description
 * cap.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DestinazioniUso
{
    public class DestinazioneUsoDTO : BaseDTO
    {
        public int? Codice { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public string Descrizione { get; set; }

    }
    #region DestinazioniUsoRowDTO

    public class DestinazioniUsoRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        [MaxLength(150)]
        public string Descrizione { get; set; }
    }
    #endregion
}
