/*
 * Civil union between two subjects given by ID, tied to an act, with its ANSC state, the
 * celebration date and municipality, the property regime, a short-divorce option and three
 * exclusion flags.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class UnioneCivileDTO : BaseDTO
    {
        public int IDSoggetto1 { get; set; }
        public int IDSoggetto2 { get; set; }
        public TipoStatoAnsc StatoAnsc { get; set; }
        public int IDAtto { get; set; }
        public bool EscludiD3 { get; set; }
        public bool EscludiDettagliUnioneCivile { get; set; }
        public bool EscludiRaccordoStatoCivile { get; set; }

        /// <summary>
        /// Non-nullable, so an unset date is DateTime.MinValue; DataStipulaAccordo behaves the same
        /// way, and no attribute here requires either one.
        /// </summary>
        [Display(Name = "Data Celebrazione")]
        public DateTime DataCelebrazione { get; set; }

        [Display(Name = "Comune Celebrazione")]
        public int IDComuneCelebrazione { get; set; }

        [Display(Name = "Regime Patrimoniale")]
        public TipoRegimePatrimoniale RegimePatrimoniale { get; set; }

        public TipoDivorzioProcedimentoBreve DivorzioProcedimentoBreve { get; set; }
        public DateTime DataStipulaAccordo { get; set; }
    }
}
