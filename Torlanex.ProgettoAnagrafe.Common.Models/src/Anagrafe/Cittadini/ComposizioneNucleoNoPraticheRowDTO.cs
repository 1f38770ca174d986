/*
 * One row of a household listing: citizen id, names, the RP value, the date from which the entry
 * holds, enrolment reason, completion date, birth date and citizenship. The Display names label
 * three of these columns.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class ComposizioneNucleoNoPraticheRowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }

        public string RP { get; set; }

        public DateTime Dal { get; set; }

        [Display(Name = "Motivo Iscrizione")]
        public string MotivoIscrizione { get; set; }

        [Display(Name = "Perfezionato il")]
        public DateTime PerfezionatoIl { get; set; }

        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }

        public string Cittadinanza { get; set; }
    }
}
