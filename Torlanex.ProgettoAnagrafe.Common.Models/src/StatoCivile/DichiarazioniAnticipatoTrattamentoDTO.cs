/*
 * Collects the data of an advance treatment declaration: the declarant, the trustee and the
 * substitute trustee, each with an id, tax code, email, contact, and identity document number,
 * date and issuing municipality, plus the deliberation text, linked act, type and state.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class DichiarazioniAnticipatoTrattamentoDTO: BaseDTO
    {

        /// <summary>
        /// The three people share one field layout under the Disponente, Fiduciario and
        /// FiduciarioSupplente prefixes, and their Display labels repeat ("Email", "Numero",
        /// "Data"), so a form must group the fields to tell the people apart.
        /// </summary>
        public int IdDisponente { get; set; }

        public string DisponenteCodiceFiscale { get; set; }

        [Display(Name = "Email")]
        public string DisponenteEmail { get; set; }

        [Display(Name = "Recapito")]
        public string DisponenteRecapito { get; set; }

        [Display(Name = "Numero")]
        public string DisponenteDocumentoIdentitaNumero { get; set; }

        [Display(Name = "Data")]
        public DateTime DisponenteDocumentoIdentitaData { get; set; }

        [Display(Name = "Comune Rilascio")]
        public int DisponenteDocumentoIdentitaIdComuneRilascio { get; set; }

        public int IdFiduciario { get; set; }

        [Display(Name = "Comparso")]
        public bool FiduciarioComparso { get; set; }

        public string FiduciarioCodiceFiscale { get; set; }

        [Display(Name = "Email")]
        public string FiduciarioEmail { get; set; }

        [Display(Name = "Recapito")]
        public string FiduciarioRecapito { get; set; }

        [Display(Name = "Numero")]
        public string FiduciarioDocumentoIdentitaNumero { get; set; }

        [Display(Name = "Data")]
        public DateTime FiduciarioDocumentoIdentitaData { get; set; }

        [Display(Name = "Comune Rilascio")]
        public int FiduciarioDocumentoIdentitaIdComuneRilascio { get; set; }

        public int IdFiduciarioSupplente { get; set; }

        [Display(Name = "Comparso")]
        public bool FiduciarioSupplenteComparso { get; set; }

        public string FiduciarioSupplenteCodiceFiscale { get; set; }

        [Display(Name = "Email")]
        public string FiduciarioSupplenteEmail { get; set; }

        [Display(Name = "Recapito")]
        public string FiduciarioSupplenteRecapito { get; set; }

        [Display(Name = "Numero")]
        public string FiduciarioSupplenteDocumentoIdentitaNumero { get; set; }

        [Display(Name = "Data")]
        public DateTime FiduciarioSupplenteDocumentoIdentitaData { get; set; }

        [Display(Name = "Comune Rilascio")]
        public int FiduciarioSupplenteDocumentoIdentitaIdComuneRilascio { get; set; }

        public string DeliberaDAT { get; set; }

        public int IdAtto { get; set; }

        public TipoAttoDAT Tipo { get; set; }

        public StatoAttoDAT Stato { get; set; }
    }
}
