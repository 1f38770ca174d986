/*
 * List row for a recorded correction, with its date, the corrected item, and the old and new
 * values held as strings for display, linked to an annotation and an act by ID.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class RettificheRowDTO : BaseDTO
    {
        public int ID { get; set; }
        public DateTime Data { get; set; }

        [Display(Name = "Dato Rettificato")]
        public string DatoRettificato { get; set; }

        [Display(Name = "Vecchio Valore")]
        public string VecchioValore { get; set; }

        [Display(Name = "Nuovo Valore")]
        public string NuovoValore { get; set; }
        public int IDAnnotazione { get; set; }
        public int IDAtto { get; set; }
    }
}
