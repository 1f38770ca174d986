/*
 * Carries one row of an election's special cases: the citizen's ID, surname and name of up to 70
 * characters each, birth date, voting section, a case-type text of up to 19 characters and the
 * Votante flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class CasiParticolariRowDTO : BaseDTO
    {
        public int IDCittadino { get; set; }

        [Display(Name = "Tipo Caso Particolare")]
        [MaxLength(19)]
        public string TipoCasoParticolare { get; set; }

        public bool Votante { get; set; }

        [MaxLength(70)]
        public string Cognome { get; set; }

        [MaxLength(70)]
        public string Nome { get; set; }

        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }

        public int SezioneVoto { get; set; }
    }
}
