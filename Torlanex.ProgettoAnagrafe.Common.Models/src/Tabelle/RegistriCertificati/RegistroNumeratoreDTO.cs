/*
 * Counter state for a registro: a year and a last number, keyed by the Registro text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati
{
    public class RegistroNumeratoreDTO : BaseDTO
    {
        /// <summary>
        /// Nullable so an empty input stays null and Required can reject it, instead of silently
        /// taking 0.
        /// </summary>
        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public short? Anno { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio.")]
        public int? UltimoNr { get; set; }

        public string? Registro { get; set; }

    }
}
