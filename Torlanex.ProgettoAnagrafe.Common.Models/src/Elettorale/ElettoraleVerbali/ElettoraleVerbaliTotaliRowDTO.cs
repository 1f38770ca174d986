/*
 * Holds one row of per-section totals, with each quantity split into an M and an F column. The
 * Display names give the short column headers shown for each value. Every count is int?, so a null
 * means no value was supplied, which a consumer can tell apart from a real 0.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali
{
    public class ElettoraleVerbaliTotaliRowDTO : BaseDTO
    {
        /// <summary>
        /// Sez is a string, so section codes are kept as text rather than numbers.
        /// </summary>
        [Display(Name = "Sez.")]
        public string Sez { get; set; }
        [Display(Name = "Sit. Prec. M.")]
        public int? SitPrecM { get; set; }
        [Display(Name = "Sit. Prec. F.")]
        public int? SitPrecF { get; set; }
        [Display(Name = "Canc. M.")]
        public int? CancM { get; set; }
        [Display(Name = "Canc. F.")]
        public int? CancF { get; set; }
        [Display(Name = "Diff. M.")]
        public int? DiffM { get; set; }
        [Display(Name = "Diff. F.")]
        public int? DiffF { get; set; }
        [Display(Name = "Iscr. M.")]
        public int? IscrM { get; set; }
        [Display(Name = "Iscr. F.")]
        public int? IscrF { get; set; }
        [Display(Name = "Iscr. Var. Circ. M.")]
        public int? IscrVarCircM { get; set; }
        [Display(Name = "Iscr. Var. Circ. F.")]
        public int? IscrVarCircF { get; set; }
        [Display(Name = "Canc. Var. Circ. M.")]
        public int? CancVarCircM { get; set; }
        [Display(Name = "Canc. Var. Circ. F.")]
        public int? CancVarCircF { get; set; }
        /// <summary>
        /// TotM and TotF are plain fields, and nothing in this class computes them from the other
        /// columns.
        /// </summary>
        [Display(Name = "Tot. M.")]
        public int? TotM { get; set; }
        [Display(Name = "Tot. F.")]
        public int? TotF { get; set; }
    }
}
