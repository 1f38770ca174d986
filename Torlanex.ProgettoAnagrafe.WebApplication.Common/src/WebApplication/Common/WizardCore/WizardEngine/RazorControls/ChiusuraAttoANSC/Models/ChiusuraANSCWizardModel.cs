using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models
{
    /// <summary>
    /// Holds the signing state of the closing wizard. The three flags start false, and the string
    /// fields start null until the wizard sets them.
    /// </summary>
    public class ChiusuraANSCWizardModel
    {
        /// <summary>
        /// TRUE se ci sono stati errori della chiamata al servizio
        /// </summary>
        public bool _HasErrori { get; set; } = false;

        /// <summary>
        /// TRUE se è presente una firma del dichiarante o del chi attesta
        /// </summary>
        public bool _HasFirma { get; set; } = false;

        /// <summary>
        /// TRUE se è confermata la firma
        /// </summary>
        public bool _HasFirmaConvalidata { get; set; } = false;

        /// <summary>
        /// ID dell'allegato firma
        /// </summary>
        public string _IdAllegatoFirma { get; set; }

        /// <summary>
        /// Id del tipo della firma per il dichiarante
        /// </summary>
        public string IdTipoFirma { get; set; }

        /// <summary>
        /// Id del tipo della firma per chi attesta
        /// </summary>
        public string IdTipoFirmaAtt { get; set; }

        /// <summary>
        /// OTP Ansc
        /// </summary>
        public string OTPAnsc { get; set; }

        //Campi del dichiarante remote sign
        public string Utente { get; set; }
        /// <summary>
        /// Remote-signing password of the declarant. It is kept next to the user name and OTP so
        /// that one object carries all the credentials for the declarant's signature.
        /// </summary>
        public string Password { get; set; }
        public string Otp { get; set; }

        //Campi di chi attesta remote sign
        public string UtenteAtt { get; set; }
        /// <summary>
        /// These are the attester's remote-signing credentials. They mirror the declarant's fields,
        /// so the two signatures can use separate accounts.
        /// </summary>
        public string PasswordAtt { get; set; }
        public string OtpAtt { get; set; }

        public DateTime DataAnagrafica { get; set; }

        /// <summary>
        /// Nullable, so null means the secrecy of the act is not yet known, which is distinct from
        /// false.
        /// </summary>
        public bool? AttoSecretato { get; set; }
    }
}
