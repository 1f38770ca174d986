/*
 * Holds a citizenship declaration: the acquisition or loss date, the new citizenship on loss, the
 * act type, the ids of the subject, the parents, another subject and the oath record, and the
 * linked act with its ANSC state.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class CittadinanzaDTO: BaseDTO
    {
        public int IDDichiarazione { get; set; }
        /// <summary>
        /// AcquistoData and PerditaData share the label "Data", so a form tells them apart only by
        /// context; both are nullable and stay null when unset.
        /// </summary>
        [Display(Name = "Data")]
        public DateTime? AcquistoData { get; set; }

        [Display(Name = "Data")]
        public DateTime? PerditaData { get; set; }

        [Display(Name = "Nuova Cittadinanza")]
        public string PerditaNuovaCittadinanza { get; set; }

        [Display(Name = "Tipo Atto")]
        public TipoAttoCittadinanza Tipo { get; set; }

        public int IDSoggetto { get; set; }

        public int IDPadre { get; set; }

        public int IDMadre { get; set; }

        public int IDAltroSoggetto { get; set; }

        public int IDVerbaleGiuramento { get; set; }

        public bool EscludiRaccordoStatoCivile { get; set; }

        public TipoStatoAnsc StatoAnsc { get; set; }

        public int IDAtto { get; set; }
    }
}
