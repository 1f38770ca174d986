/*
 * App IO message settings for one phase of a procedimento, keyed by IDProcedimento and a
 * FasePratiche value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class ProcedimentoDettagliAppIODTO : BaseDTO
    {
        public int IDProcedimento { get; set; }
        public FasePratiche Fase { get; set; }
        [Display(Name = "Titolo del Messaggio")]
        public string TitoloMessaggio { get; set; }
        [Display(Name = "Testo del Messaggio")]
        public string TestoMessaggio { get; set; }
        /// <summary>
        /// Display labels this switch Notifica in the UI, although the property is named
        /// UsaGestioneAppIO.
        /// </summary>
        [Display(Name = "Notifica")]
        public bool UsaGestioneAppIO { get; set; }
        
    }
}
