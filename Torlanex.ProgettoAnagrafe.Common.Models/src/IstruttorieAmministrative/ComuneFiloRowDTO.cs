/*
 * One row for a citizen notified through FiLo: identity data with MaxLength limits, birth date,
 * notification date and the outcome as free text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class ComuneFiloRowDTO:BaseDTO
    {
        public int IDCittadino { get; set; }
        [MaxLength(70)]
        public string Cognome { get; set; }
        [MaxLength(70)]

        public string Nome { get; set; }
        [MaxLength(1)]

        public string Sesso { get; set; }
        public DateTime NascitaData { get; set; }
        public DateTime NotificatoComuneFiloData { get; set; }
        /// <summary>
        /// Esito is a string here, whereas ComuneWebRowDTO keeps its outcome as a bool.
        /// </summary>
        public string Esito { get; set; }
    }
}
