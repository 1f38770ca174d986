/*
 * Filter for listing civil-status documents, with the same properties, labels and defaults as
 * AttiStatoCivileRowDTOFiltro: per-kind include switches, TriState completion and printing
 * criteria, a Documenti flag and two nested AttoDTO criteria objects.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DocumentiStatoCivileRowDTOFiltro: BaseDTO
    {
        [Display(Name = "Nascita")]
        public bool IncludiNascita { get; set; }
        [Display(Name = "Matrimonio")]
        public bool IncludiMatrimonio { get; set; }
        [Display(Name = "Morte")]
        public bool IncludiMorte { get; set; }
        [Display(Name = "Cittadinanza")]
        public bool IncludiCittadinanza { get; set; }
        [Display(Name = "Pubblicazioni Matrimonio")]
        public bool IncludiPubblicazioniMatrimonio { get; set; }
        public int CittadinoRuoloPrincipale { get; set; }
        /// <summary>
        /// Atto and RiferimentiDocumento are created along with the filter, so their fields can be
        /// set directly; the two filter classes are declared separately, so keeping them matching
        /// means editing both.
        /// </summary>
        public AttoDTO Atto { get; set; } = new AttoDTO();
        public TriState AttiConclusi { get; set; }
        public TriState AttiStampati { get; set; }
        public TriState IterConcluso { get; set; }
        public bool Documenti { get; set; }
        [Display(Name = "Registro Nascite")]
        public bool RegistroNascite { get; set; }
        public AttoDTO RiferimentiDocumento { get; set; } = new AttoDTO();
        [Display(Name = "Unioni Civili")]
        public bool IncludiUnioniCivili { get; set; }
        [Display(Name = "Dichiarazioni Anticipate Tratt.")]
        public bool IncludiDAT { get; set; }
        public string? IdAnsc { get; set; }
    }
}
