/*
 * Row forms of the external-body entry: a full grid row with length caps, and a two-field
 * code-and-description row.
 */
using System.ComponentModel.DataAnnotations;


using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni
{
    #region EnteEsternoRowDTO
    public class EnteEsternoRowDTO : BaseDTO
    { 
        /// <summary>
        /// Codice is int here but short in EnteEsternoDTO, so copying back needs a narrowing cast
        /// that wraps or throws above 32767.
        /// </summary>
        public int Codice { get; set; }
        
        [MaxLength(50)]
        public string Descrizione { get; set; }

        [MaxLength(30)]
        public string Tipo { get; set; }

        [MaxLength(50)]
        public string Email { get; set; }
    }
    #endregion
    #region EnteEsternoSimpleRowDTO
    public class EnteEsternoSimpleRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
    #endregion
}
