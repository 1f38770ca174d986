/*
 * Request filtering certificate registries by Modulo and a date range labelled Dal and Al through
 * Display. No ordering between the two dates is checked here.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati
{
    public class GetRegistriCertificatiRequestDTO : BaseDTO
    {
        public TipoModulo Modulo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Dal")]
        public DateTime DataDal { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Al")]
        public DateTime DataAl { get; set; }
    }
}
