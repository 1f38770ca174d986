/*
 * Filter for listing voters by section, sectional and general order numbers, sex, list states,
 * list type and fascicolo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ElettoriRequestRowDTO : BaseDTO
    {
        /// <summary>
        /// The nullable members can stay null when a criterion is left out. The three enum members
        /// are not nullable, so when unset they hold the enum's zero value.
        /// </summary>
        public int? Sezione { get; set; }
        [Display(Name = "Nr. Ordine Sez.")]
        public int? NrSezionale { get; set; }
        [Display(Name = "Nr. Ordine Gen.")]
        public int? NrGenerale { get; set; }
        public TipoSesso? Sesso { get; set; }
        [Display(Name = "Stato nella Sezionale")]
        public StatoCittadinoListaSezionale StatoSezionale { get; set; }
        [Display(Name = "Stato nella Generale")]
        public StatoCittadinoListaGenerale StatoGenerale { get; set; }
        public TipoLista Lista { get; set; }
        public int? Fascicolo { get; set; }

    }
}
