/*
 * Ways a person's identity is established, such as an identity card or personal knowledge, valued
 * 0 to 3, each with a Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Certificazione
{

    /// <summary>
    /// The 'ModalitaRiconoscimento' enum.
    /// </summary>
    public enum ModalitaRiconoscimento
    {
        [Display(Name = "Carta Identità")]
        CartaIdentita,
        [Display(Name = "Conoscenza Personale")]
        ConoscenzaPersonale,
        [Display(Name = "Passaporto")]
        Passaporto,
        [Display(Name = "Patente Auto")]
        PatenteAuto
    }
}
