/*
 * Holds the options for closing phase 2: whether to change the list recompilation parameters,
 * which lists were recompiled, and an authorisation number and date.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class SemestraleFase2ChiudiDTO : BaseDTO
    {
        [Display(Name = "Modifica Parametri Ricompilazione Liste")]
        public bool AggiornaDatiRicompilazioneListe { get; set; }
        [Display(Name = "Ricompilazione Liste Sezionali")]
        public bool SemestraleSezionaliRicompilate { get; set; }
        [Display(Name = "Ricompilazione Liste Generali")]
        public bool SemestraleGeneraliRicompilate { get; set; }
        /// <summary>
        /// The protocol is a string labelled "Nr" and the date is nullable, so both can stay empty;
        /// no attribute ties them to SemestraleGeneraliRicompilate.
        /// </summary>
        [Display(Name = "Nr")]
        public string SemestraleGeneraliRicompilateAutorizzazioneProtocollo { get; set; }
        [Display(Name = "Data")]
        public DateTime? SemestraleGeneraliRicompilateAutorizzazioneData { get; set; }
    }
}
