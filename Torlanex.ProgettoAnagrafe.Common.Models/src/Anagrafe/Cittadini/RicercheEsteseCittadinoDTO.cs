/*
 * Search filter object made of a TipoModulo, a short Filtro code, an optional current
 * CittadinoAnagrafeDTO and many optional criteria. The criteria cover an address range,
 * citizenship groups, birth, death, matrimonio and APR4 date ranges, AIRE data and IUN. Nullable
 * types mark the criteria that may be left unset, while plain ints and bools always carry a value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class RicercheEsteseCittadinoDTO : BaseDTO {
        public TipoModulo Modulo { get; set; }
        public short Filtro { get; set; }
        public CittadinoAnagrafeDTO? CittadinoCorrente { get; set; }
        public int? AreaCircolazione { get; set; }

        /// <summary>
        /// DalCivico is a plain int but AlCivico is nullable, so the lower bound reads 0 when unset
        /// while the upper bound can be null. Both share the label Civico.
        /// </summary>
        [Display(Name = "Civico")]
        public int DalCivico { get; set; }

        [Display(Name = "Barrato")]
        public string DalBarrato { get; set; }

        [Display(Name = "Civico")]
        public int? AlCivico { get; set; }

        [Display(Name = "Barrato")]
        public string AlBarrato { get; set; }
        public string Scala { get; set; }
        public string Piano { get; set; }
        public string Interno { get; set; }

        /// <summary>
        /// The three citizenship flags start true, so a freshly created filter has all three set
        /// until a caller clears one.
        /// </summary>
        [Display(Name = "Italiana")]
        public bool CittadiniItaliani { get; set; } = true;

        [Display(Name = "Comunitari")]
        public bool CittadiniComunitari { get; set; } = true;

        [Display(Name = "Extra-Comunitari")]
        public bool CittadiniExtraUE { get; set; } = true;

        /// <summary>
        /// Each date range is a pair of nullable DateTime values, so either end may be null.
        /// </summary>
        [Display(Name = "il")]
        public DateTime? DataNascitaDal { get; set; }

        [Display(Name = "al")]
        public DateTime? DataNascitaAl { get; set; }
        public int? Frazione { get; set; }
        public string Quartiere { get; set; }

        [Display(Name = "Dal")]
        public DateTime? DataDecessoDal { get; set; }

        [Display(Name = "Al")]
        public DateTime? DataDecessoAl { get; set; }
        public bool IncludiMatrimonio { get; set; }
        public bool HasDecesso { get; set; }

        [Display(Name = "Dal")]
        public DateTime? DataMatrimonioDal { get; set; }

        [Display(Name = "Al")]
        public DateTime? DataMatrimonioAl { get; set; }
        public TipoInclusioneAPR4 IncludiAPR4 { get; set; }

        [Display(Name = "Dal")]
        public DateTime? DataAPR4Dal { get; set; }

        [Display(Name = "Al")]
        public DateTime? DataAPR4Al { get; set; }
        public FiltroDatiAIREDTO? DatiAIRE { get; set; }
        public bool IncludiVariazioniGeneralita { get; set; }
        public int? Circoscrizione { get; set; }

        [Display(Name = "IUN")]
        public string IUN { get; set; }
    }
}
