/*
 * Ties an IDResponsabileArea to a validity window given by a start and an end date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class DettaglioResponsabileDTO : BaseDTO
    {
        public int IDResponsabileArea{ get; set; }

        public DateTime DataInizioValidita { get; set; }

        /// <summary>
        /// Non-nullable, so an unset end reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataFineValidita { get; set; }
    }
}
