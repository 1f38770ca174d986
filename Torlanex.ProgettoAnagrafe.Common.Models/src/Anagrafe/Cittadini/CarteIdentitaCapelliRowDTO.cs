/*
 * Holds one hair value for a lookup row, capped at 20 characters by MaxLength.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CarteIdentitaCapelliRowDTO : BaseDTO
    {
        [MaxLength(20)]
        public String Capelli { get; set; }
    }
}
