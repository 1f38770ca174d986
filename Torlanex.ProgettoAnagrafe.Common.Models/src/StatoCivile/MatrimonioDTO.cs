/*
 * Holds one matrimonio as a flat record of numeric and string references rather than nested
 * objects. The Display attributes on the rite, date, place and regime give DataAnnotations-aware
 * consumers a label in place of the property name.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class MatrimonioDTO : BaseDTO
    {
        /// <summary>
        /// These int references default to 0 when unset, so an absent witness or interpreter looks
        /// the same as an identifier of 0 unless callers treat 0 as absent.
        /// </summary>
        public int IDSposo { get; set; }
        public int IDSposa { get; set; }
        public int IDTestimone1 { get; set; }
        public int IDTestimone2 { get; set; }
        public int IDTestimone3 { get; set; }
        public int IDTestimone4 { get; set; }
        public int IDInterprete { get; set; }
        /// <summary>
        /// Unlike the int references above, these two are nullable strings, so an absent value is
        /// null rather than 0.
        /// </summary>
        public string? IDFiglioRiconosciuto1 { get; set; }
        public string? IDFiglioRiconosciuto2 { get; set; }
        [Display(Name = "Rito Matrimonio")]
        public string IDRito { get; set; }
        [Display(Name = "Data Ora Celebrazione")]
        public DateTime? DataCelebrazione { get; set; }
        [Display(Name = "Comune Celebrazione")]
        public int? IDComuneCelebrazione { get; set; }
        [Display(Name = "Regime Patrimoniale")]
        public TipoRegimePatrimoniale RegimePatrimoniale { get; set; }
        public bool Divorzio { get; set; }
        public TipoStatoAnsc StatoAnsc { get; set; }
        public int IDAtto { get; set; }
        /// <summary>
        /// These three flags are independent and default to false, and nothing here ties them to
        /// Divorzio or to one another.
        /// </summary>
        public bool EscludiD3 { get; set; }
        public bool EscludiDettagliMatrimonio { get; set; }
        public bool EscludiRaccordoStatoCivile { get; set; }
        public TipoDivorzioProcedimentoBreve DivorzioProcedimentoBreve { get; set; }
        public DateTime? DataStipulaAccordo { get; set; }
        public DateTime? DataDecorrenzaSeparazione { get; set; }
    }
}
