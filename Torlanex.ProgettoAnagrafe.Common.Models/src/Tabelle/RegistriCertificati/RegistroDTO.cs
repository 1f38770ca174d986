/*
 * Editable registro tied to a TipoModulo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati
{
    public class RegistroDTO : BaseDTO
    {
        public TipoModulo Modulo { get; set; }

        /// <summary>
        /// At most two characters, reported with an Italian message; null passes because nothing
        /// here is Required.
        /// </summary>
        [MaxLength(2, ErrorMessage = "Massimo 2 Caratteri")]
        public string? Codice { get; set; }

        public string? Descrizione { get; set; }
    }
}
