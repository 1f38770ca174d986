/*
 * Carries the search criteria for listing civil-status acts: boolean switches pick which act kinds
 * to include, TriState fields narrow the list by completion and printing state, and two nested
 * AttoDTO objects hold further act criteria. Both nested objects are created along with the
 * filter, so callers can set their fields without a null check.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AttiStatoCivileRowDTOFiltro: BaseDTO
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
        /// Initialised here so a new filter never starts with a null Atto, though a caller can
        /// still assign null explicitly.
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
