/*
 * Holds a citizen's household and residence details for display: address, residence type and
 * notes, cohabitation name, and two integer identifiers, each with a Display label.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels
{
    public class NucleiDettaglioCittadino
    {
        [Display(Name = "Indirizzo")]
        public string Indirizzo { get; set; }
        [Display(Name = "Tipologia Residenza")]
        public string TipologiaResidenza { get; set; }
        [Display(Name = "Note Residenza")]
        public string NoteResidenza { get; set; }
        [Display(Name = "Denominazione Convivenza")]
        public string DenominazioneConvivenza { get; set; }
        /// <summary>
        /// CodiceFamiglia and IDNucleo are non-nullable ints, so an unset value reads 0 rather than
        /// null.
        /// </summary>
        [Display(Name = "Cod. Famiglia")]
        public int CodiceFamiglia { get; set; }
        [Display(Name = "ID Nucleo")]
        public int IDNucleo { get; set; }
    }
}
