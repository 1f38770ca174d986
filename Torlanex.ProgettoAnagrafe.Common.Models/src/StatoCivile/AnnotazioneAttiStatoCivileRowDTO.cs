/*
 * A display row for one annotation on a civil-status act. It holds the id, date, formula, text,
 * compiling officer name and a Certificabile flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AnnotazioneAttiStatoCivileRowDTO : BaseDTO
    {
        public int ID { get; set; }

        public DateTime Data { get; set; }

        public string? Formula { get; set; }

        public string? Testo { get; set; }

        [Display(Name = "Ufficiale Compilatore")]
        public string? UfficialeCompilatore { get; set; }

        public bool Certificabile { get; set; }
    }
}
