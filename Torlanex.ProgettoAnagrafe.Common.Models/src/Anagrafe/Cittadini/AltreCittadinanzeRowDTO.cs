/*
 * Holds one row of a citizen's additional citizenships. MaxLength caps the code at 3 characters
 * and the description at 50.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class AltreCittadinanzeRowDTO : BaseDTO
    {
        public Int32 ID { get; set; }
        [MaxLength(3)]
        public String Cittadinanza { get; set; }

        [MaxLength(50)]
        public String Descrizione { get; set; }
        /// <summary>
        /// Both dates are nullable, so a missing acquisition or loss date stays null rather than
        /// DateTime.MinValue.
        /// </summary>
        public DateTime? DataAcquisto { get; set; }
        public DateTime? DataPerdita { get; set; }
        public Boolean Attiva { get; set; }
    }
}
