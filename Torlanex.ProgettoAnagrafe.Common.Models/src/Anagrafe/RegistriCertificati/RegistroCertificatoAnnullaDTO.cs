/*
 * Request to annul one registry entry, named by IDRegistro, with the user and a motivo labelled
 * Motivo Annullamento. Nothing here requires the motivo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati
{
    public class RegistroCertificatoAnnullaDTO : BaseDTO
    {
        public string Utente { get; set; }
        public int IDRegistro { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Motivo Annullamento")]
        public string MotivoAnnullamento { get; set; }
    }
}
