/*
 * Property bag, derived from BaseDTO, for one row about a citizen's movement in an AIRE nucleo. It
 * holds no logic, so any check on its values falls to the code that fills or reads it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class CittadinoMovimentazioneNucleoAIRERowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }
        public int IDNucleo { get; set; }

        public DateTime CreazioneData { get; set; }
        /// <summary>
        /// Only ScadenzaData is nullable here, so a missing end date can be told apart from a set
        /// one. The other dates read DateTime.MinValue when never assigned.
        /// </summary>
        public DateTime? ScadenzaData { get; set; }

        public string CAP { get; set; }
        public string Civico { get; set; }

        /// <summary>
        /// The Display name only changes the label seen by anything reading DataAnnotations. The
        /// property stays IDComuneEstero, an int, shown as Comune.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Comune")]
        public int IDComuneEstero { get; set; }
        public string Consolato { get; set; }
        public int FENucleo { get; set; }
        public string Indirizzo { get; set; }
        public string Presso { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Prov./Contea")]
        public string ProvinciaContea { get; set; }
        public string Stato { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Territorio Estero")]
        public string TerritorioEstero { get; set; }
        public DateTime CreazioneDataPerfezionamento { get; set; }
        public DateTime ScadenzaDataPerfezionamento { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Motivo di Creazione")]
        public string MotivoDiCreazione { get; set; }
        /// <summary>
        /// CreazioneMotivo and MotivoDiCreazione are two separate strings. ScadenzaMotivo is a
        /// short while MotivoDiScadenza is a string. Nothing in this class keeps either pair in
        /// step.
        /// </summary>
        public string CreazioneMotivo { get; set; }

        [System.ComponentModel.DataAnnotations.Display(Name = "Motivo di Scadenza")]
        public string MotivoDiScadenza { get; set; }
        public short ScadenzaMotivo { get; set; }
        public int IDConsolato { get; set; }
    }
}
