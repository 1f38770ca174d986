/*
 * Lists the reasons an identity card is withdrawn, each with a Display name. Values run from 0 to
 * 6 in declaration order.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.CartaIdentita
{
    /// <summary>
    /// The 'MotivoRevocaFE' enum.
    /// </summary>
    public enum MotivoRevocaFE
    {
        [Display(Name = "Deteriorata")]
        Deteriorata,
        [Display(Name = "Rubata")]
        Rubata,
        [Display(Name = "Smarrita")]
        Smarrita,
        [Display(Name = "Annullata")]
        Annullata,
        [Display(Name = "Revoca Circ. 23 del 28/07/2010")]
        RevocaCirc23,
        /// <summary>
        /// The identifier is spelled RestituazioneAltriMotivi, and code must reference it by
        /// exactly that name.
        /// </summary>
        [Display(Name = "Restituzione per Altri Motivi")]
        RestituazioneAltriMotivi,
        /// <summary>
        /// NullText is the last member, value 6.
        /// </summary>
        [Display(Name = "")]
        NullText
    }
}
