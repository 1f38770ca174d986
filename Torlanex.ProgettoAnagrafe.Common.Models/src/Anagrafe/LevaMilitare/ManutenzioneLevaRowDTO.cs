/*
 * Holds one row with a year as Int16, a Chiusa flag and a count of citizens.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare
{
    public class ManutenzioneLevaRowDTO : BaseDTO
    {
        public Int16 Anno { get; set; }
        public Boolean Chiusa { get; set; }

        [Display(Name = "Nr. Cittadini")]
        public Int32 NrCittadini { get; set; }
    }
}
