/*
 * Property bag for one member of a nucleo as it stood at a date. It carries names, birth date, the
 * Dal/Al span, and the motivi and perfezionamento dates. MovimentazioneNulceoAllaDataWrapperDTO
 * holds a list of these rows.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class ComposizioneNucleoAllaDataRowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string Cittadinanza { get; set; }
        public string RP { get; set; }
        public DateTime Dal { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Motivo Iscrizione")]
        public string MotivoIscrizione { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Perfezionata il")]
        public DateTime? PerfezionataIl { get; set; }
        /// <summary>
        /// CreazioneMotivo sits beside MotivoIscrizione as a second string; this class does not
        /// relate the two.
        /// </summary>
        public string CreazioneMotivo { get; set; }
        /// <summary>
        /// Al, PerfezionataIl and PerfezionamentoScadenza are nullable while Dal and DataNascita
        /// are not. Only the end of the span and the perfezionamento dates can be left empty.
        /// </summary>
        public DateTime? Al { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Motivo Cancellazione")]
        public string MotivoCancellazione { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Perfezionamento Scadenza")]
        public DateTime? PerfezionamentoScadenza { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
    }
}
