/*
 * Inputs of a dynamic revision: the minutes' date and number, plus the section-change check flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.RevisioniDinamiche
{
    public class DinamicaRequestDTO : BaseDTO
    {
        /// <summary>
        /// If unset, VerbaleData stays DateTime.MinValue, because the type is not nullable.
        /// </summary>
        [Display(Name = "Data")]
        public DateTime VerbaleData { get; set; }
        [Display(Name = "Nr.")]
        public int VerbaleNr { get; set; }
        [Display(Name = "Verifica Cambi Sezione")]
        public bool VerificaCambiSezioneDinamicaII { get; set; }
    }
}
