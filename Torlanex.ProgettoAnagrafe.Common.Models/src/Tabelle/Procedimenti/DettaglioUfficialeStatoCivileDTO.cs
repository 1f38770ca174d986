/*
 * Ties an IDUfficialeStatoCivile to a validity window, with the same shape as
 * DettaglioResponsabileDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class DettaglioUfficialeStatoCivileDTO : BaseDTO
    {
        public int IDUfficialeStatoCivile { get; set; }

        public DateTime DataInizioValidita { get; set; }

        /// <summary>
        /// Non-nullable, so an open-ended period cannot be null here; unset gives
        /// DateTime.MinValue.
        /// </summary>
        public DateTime DataFineValidita { get; set; }
    }
}
