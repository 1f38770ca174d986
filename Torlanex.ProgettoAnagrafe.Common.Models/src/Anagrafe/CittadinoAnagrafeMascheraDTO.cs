/*
 * Holds one citizen's registry data as a flat set of properties for a form. Display attributes
 * supply the labels that DataAnnotations-aware UI shows in place of the property names. Places are
 * held as ComuniDTO or StatoDTO objects rather than codes. The class has no logic of its own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe
{
    public class CittadinoAnagrafeMascheraDTO : BaseDTO
    {
        /// <summary>
        /// Identificativo di Riferimento rispetto al sistema che lo invocava.
        /// </summary>
        [Display(Name = "Codice")]
        public int IDRiferimento { get; set; }
        /// <summary>
        /// Codice has no Display attribute; the "Codice" label above belongs to IDRiferimento, so a
        /// label-driven form shows "Codice" for IDRiferimento and the raw property name here.
        /// </summary>
        public int Codice { get; set; }
        public long IdSchedaSoggettoANPR { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        /// <summary>
        /// Codice Fiscale (16 caratteri se 'certificato')
        /// </summary>
        [Display(Name = "Codice Fiscale")]
        public string CodiceFiscale { get; set; }
        public TipoSesso Sesso { get; set; }
        public StatoDTO? Cittadinanza { get; set; }

        [Display(Name = "Validità Data Nascita")]
        public TipoData NascitaDataTipo { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime? NascitaData { get; set; }
        [Display(Name = "Comune di Nascita")]
        public ComuniDTO? NascitaComune { get; set; }

        /// <summary>
        /// Only ComuneResidenzaAnagrafe and IndirizzoAnagrafe carry labels; the sibling comune and
        /// address properties do not.
        /// </summary>
        [Display(Name = "Comune di Residenza")]
        public ComuniDTO? ComuneResidenzaAnagrafe { get; set; }
        public ComuniDTO? ComuneResidenza { get; set; }
        public ComuniDTO? ComuneAire { get; set; }

        public string? Indirizzo { get; set; }

        [Display(Name = "Indirizzo")]
        public string? IndirizzoAnagrafe { get; set; }

        [Display(Name = "Stato Civile")]
        public StatiCiviliDTO StatoCivile { get; set; }

        public AttoDTO? NascitaAtti { get; set; }
        //Indicare il Codice Fiscale e/o i dati anagrafici per la verifica in ANPR per questo dato nucleo
        public bool CercaAnpr { get; set; }
        public bool RilevaDatiAggiuntiviANPR { get; set; }
    }
}
