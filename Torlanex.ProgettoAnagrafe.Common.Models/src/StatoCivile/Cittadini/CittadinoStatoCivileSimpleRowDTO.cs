using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini
{
    /// <summary>
    /// DTO per il cittadino stato civile simplificato
    /// </summary>
    public class CittadinoStatoCivileSimpleRowDTO : BaseDTO
    {
        /// <summary>
        /// Minimal code and description row; the description starts empty.
        /// </summary>
        public int Codice { get; set; }
        public string Descrizione { get; set; } = string.Empty;
    }
}
