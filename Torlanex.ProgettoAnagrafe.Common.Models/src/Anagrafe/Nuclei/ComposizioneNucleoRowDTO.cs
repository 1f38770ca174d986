/*
 * Property bag for one member in a nucleo's composition list: Codice, names, parentela label,
 * birth date, creation and perfezionamento dates, and an open-pratica flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class ComposizioneNucleoRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string Cognome { get; set; }
        public string Nome { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Rel. Parentela")]
        public string RelParentela { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        public DateTime Creazione { get; set; }
        public DateTime Perfezionamento { get; set; }
        /// <summary>
        /// PraticaInCorso and Pratiche_Codice are separate properties; nothing here ties a false
        /// flag to a zero code.
        /// </summary>
        public bool PraticaInCorso { get; set; }
        public int Pratiche_Codice { get; set; }
    }
}
