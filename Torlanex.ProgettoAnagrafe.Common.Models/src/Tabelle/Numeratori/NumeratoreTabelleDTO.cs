/*
 * Carries a counter's year, last number used and kind; the row form widens Anno to int and stores
 * Tipo as a plain int.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Numeratori
{
    #region NumeratoreTabelleDTO
    public class NumeratoreTabelleDTO : BaseDTO
    {
        /// <summary>
        /// Anno is short, so filling it from the row's int Anno needs a narrowing cast; the limit
        /// is 32767.
        /// </summary>
        public short Anno { get; set; }
        public int UltimoNr { get; set; }
        public TipoNumeratoreTabelle Tipo { get; set; }
    }
    #endregion
    #region NumeratoreTabelleRowDTO
    public class NumeratoreTabelleRowDTO : BaseDTO
    {
        public int Tipo { get; set; }
        public int Anno { get; set; }

        [Display(Name = "Ultimo Nr")]
        public int UltimoNr { get; set; }
    }
    #endregion
}
