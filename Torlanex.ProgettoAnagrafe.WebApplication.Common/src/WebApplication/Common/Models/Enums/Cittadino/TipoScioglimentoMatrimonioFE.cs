/*
 * Ways a marriage is dissolved, annulled or separated, including decree-based and foreign
 * variants, each with a Display name. Values are implicit, from 0 for Scioglimento to 11 for
 * AltroTipo.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino
{
    /// <summary>
    /// The 'TipoScioglimentoMatrimonioFE'.
    /// </summary>
    public enum TipoScioglimentoMatrimonioFE
    {
        [Display(Name = "Scioglimento")]
        Scioglimento,

        [Display(Name = "Cessazione effetti civili")]
        Cessazione,

        [Display(Name = "Annullamento")]
        Annullamento,

        /// <summary>
        /// NonUsare has a single space as its Display name but still holds value 3; removing it
        /// would renumber every member after it.
        /// </summary>
        [Display(Name = " ")]
        NonUsare,

        [Display(Name = "Nullità")]
        Nullita,

        [Display(Name = "Separazione")]
        Separazione,

        [Display(Name = "Cessazione effetti civili - D.L. 12 settembre 2014")]
        CessazioneEffettiCiviliDL2014,

        [Display(Name = "Scioglimento D.L. 12 settembre 2014, n. 132")]
        ScioglimentoDL2014,

        [Display(Name = "Separazione - D.L. 12 settembre 2014, n. 132")]
        SeparazioneDL2014,

        [Display(Name = "Delibazione (estero)")]
        Delibazione,

        [Display(Name = "Notaio (estero)")]
        Notaio,

        [Display(Name = "Altro tipo di cessazione / scioglimento")]
        AltroTipo
    }
}
