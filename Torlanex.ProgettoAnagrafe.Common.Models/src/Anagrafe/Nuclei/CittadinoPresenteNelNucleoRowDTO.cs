/*
 * Property bag linking one citizen to one nucleo, with creation and expiry dates, their
 * perfezionamento dates and the RelazioneParentela text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class CittadinoPresenteNelNucleoRowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }
        public int IDNucleo { get; set; }

        public DateTime Creazione { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Creazione Perfezionamento")]
        public DateTime CreazionePerfezionamento { get; set; }

        /// <summary>
        /// Scadenza is not nullable, so an open-ended row cannot hold null here; left unset it
        /// reads DateTime.MinValue.
        /// </summary>
        public DateTime Scadenza { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Scadenza Perfezionamento")]
        public DateTime ScadenzaPerfezionamento { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Relazione Parentela")]
        public string RelazioneParentela { get; set; }
    }
}
