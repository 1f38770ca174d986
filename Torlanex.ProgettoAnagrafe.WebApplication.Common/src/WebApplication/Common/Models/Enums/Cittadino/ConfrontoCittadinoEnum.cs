/*
 * Sections in which two citizen records are compared. They run from birth and residence data
 * through marriage, divorce, widowhood, documents and migrations to electoral data, each with a
 * Display name containing spaces.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{
    /// <summary>
    /// The 'ConfrontoCittadinoEnum' enum.
    /// </summary>
    public enum ConfrontoCittadinoEnum
    {
        [Display(Name = "Dati Nascita")]
        DatiNascita,

        [Display(Name = "Dati Residenza")]
        DatiResidenza,

        [Display(Name = "Dati Matrimonio")]
        DatiMatrimonio,

        [Display(Name = "Dati Divorzio")]
        DatiDivorzio,

        [Display(Name = "Dati Vedovanza")]
        DatiVedovanza,

        [Display(Name = "Documenti")]
        Documenti,

        [Display(Name = "Movimenti Migratori")]
        MovimentiMigratori,

        [Display(Name = "Dati Elettorali")]
        DatiElettorali,

        /// <summary>
        /// ControlliCongruenza is last, with implicit value 8.
        /// </summary>
        [Display(Name = "Controlli Congruenza")]
        ControlliCongruenza
    }
}
