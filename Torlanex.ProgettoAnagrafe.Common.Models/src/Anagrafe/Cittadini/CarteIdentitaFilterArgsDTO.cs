/*
 * Carries the filters for searching identity cards by state, citizen, number, and issue and expiry
 * date ranges.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CarteIdentitaFilterArgsDTO : BaseDTO
    {
        public StatusCarta Stato { get; set; }
        public Int32? IDCittadino { get; set; }
        /// <summary>
        /// Each range bound is nullable, so either end can be left null. Both ranges use the same
        /// Dal and Al labels, so only the property names tell them apart.
        /// </summary>
        [Display(Name = "Dal")]
        public DateTime? DataEmissioneDa { get; set; }
        [Display(Name = "Al")]
        public DateTime? DataEmissioneA { get; set; }
        [Display(Name = "Dal")]
        public DateTime? DataScadenzaDa { get; set; }
        [Display(Name = "Al")]
        public DateTime? DataScadenzaA { get; set; }
        public String Numero { get; set; }
    }
}
