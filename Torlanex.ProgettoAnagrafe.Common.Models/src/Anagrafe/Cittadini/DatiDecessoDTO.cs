/*
 * Plain data holder inheriting from BaseDTO, with dates, a comune id, an optional AttoDTO and
 * free-text fields. Display attributes give several properties the labels shown in forms.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class DatiDecessoDTO : BaseDTO {
        public int IDCittadino { get; set; }
        /// <summary>
        /// DateTime is a value type, so an unset date reads as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime Data { get; set; }
        [Display(Name = "Tipo Data")]
        public TipoData DataTipo { get; set; }

        public DateTime Perfezionamento { get; set; }

        // Comune
        [Display(Name = "Comune")]
        public int DecessoComune { get; set; }

        public AttoDTO? DecessoAtti { get; set; }

        public string Indirizzo { get; set; }
		public string Localita { get; set; }

		// Motivo
		[Display(Name = "Motivo Decesso")]
        public string MotivoMorte { get; set; }

        // Note
        [Display(Name = "Data Note")]
        public string NoteData { get; set; }

    }
}
