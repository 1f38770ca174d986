/*
 * Carries one row about a citizenship change for a citizen: the old and new citizenship values
 * with their descriptions, the act numbers and dates tied to the change, and the municipality as
 * both an ID and a name. It only holds data, and its Display names supply the UI labels for most
 * fields.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class AcquistiPerditeCittadinanzeRowDTO : BaseDTO
    {
        /// <summary>
        /// Every date here is a non-nullable DateTime, so a date that was never set reads as
        /// DateTime.MinValue rather than null.
        /// </summary>
        public DateTime DataDecorrenza { get; set; }

        [Display(Name = "Data Perfezionamento")]
        public DateTime DataPerfezionamento { get; set; }

        [Display(Name = "Vecchia Cittadinanza")]
        public String VecchiaCittadinanza { get; set; }

        [Display(Name = "Nuova Cittadinanza")]
        public String NuovaCittadinanza { get; set; }
        public Int32 IDComune { get; set; }

        [Display(Name = "Naturalizzazione Atto")]
        public Int32 NaturalizzazioneAtto { get; set; }

        [Display(Name = "Naturalizzazione Data")]
        public DateTime NaturalizzazioneData { get; set; }

        [Display(Name = "Acquisto Atto")]
        public String AcquistoAtto { get; set; }

        [Display(Name = "Acquisto Data")]
        public DateTime AcquistoData { get; set; }

        [Display(Name = "Vecchia Cittadinanza Descrizione")]
        public String VecchiaCittadinanzaDescrizione { get; set; }

        [Display(Name = "Nuova Cittadinanza Descrizione")]
        public String NuovaCittadinanzaDescrizione { get; set; }
        public Int32 IDCittadino { get; set; }

        public String Comune { get; set; }
    }
}
