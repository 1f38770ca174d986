/*
 * Carries one IDResponsabile, a DataInizio and the IDProcedimenti array to associate with it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class AssociaResponsabileDTO : BaseDTO
    {
        public int IDResponsabile { get; set; }

        public DateTime DataInizio { get; set; }

        /// <summary>
        /// Nullable, so it may arrive as null and not only as an empty array.
        /// </summary>
        public int[]? IDProcedimenti { get; set; }
    }
}
