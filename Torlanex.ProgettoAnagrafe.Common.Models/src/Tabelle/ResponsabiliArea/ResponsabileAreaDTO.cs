/*
 * Editable record for a responsabile: ID, Tipologia, Area, contact fields and a required name
 * pair.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea
{
    public class ResponsabileAreaDTO : BaseDTO
    {
        /// <summary>
        /// Every contact field is nullable and unvalidated; only Cognome and Nome are Required.
        /// </summary>
        public string? Utente { get; set; }

        public TipologiaResponsabile Tipologia { get; set; }

        public string? Indirizzo { get; set; }

        public string? CAP { get; set; }

        public string? Citta { get; set; }

        public string? Telefono { get; set; }

        public string? Cellulare { get; set; }

        public string? EMail { get; set; }

        public string? TitoloCortesia { get; set; }

        public int ID { get; set; }

        /// <summary>
        /// The null! initializer only quiets the nullable warning: the value is null until set, and
        /// Required rejects null or empty text.
        /// </summary>
        [Required(ErrorMessage = "Il Campo è obbligatorio!")]
        public string Cognome { get; set; } = null!;

        [Required(ErrorMessage = "Il Campo è obbligatorio!")]
        public string Nome { get; set; } = null!;

        public string Area { get; set; }
    }
}
