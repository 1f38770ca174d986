/*
 * Carries one person's registry data: identity, birth, residence type, life status, sex, spouse,
 * the AIRE address block and an optional address. Enum members classify Risiede, InVita, AIRE and
 * Sesso, and the birth record is nested as an AttoDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori
{
    public class ElettoreDTO : BaseDTO
	{
		public TipoResidenza Risiede { get; set; }
		public TipoInVita InVita { get; set; }
		/// <summary>
		/// The id members and the other ints have no nullable form, so an unset consolate or
		/// foreign comune reads as 0.
		/// </summary>
		public int AIREIDConsolato { get; set; }
		public String AIREProvinciaContea { get; set; }
		public String AIREPresso { get; set; }
		public String AIREIndirizzo { get; set; }
		public String AIRECivico { get; set; }
		public String AIRECAP { get; set; }
		public int AIREIDComuneEstero { get; set; }
		/// <summary>
		/// This is a long rather than an int, so values above 2,147,483,647 fit.
		/// </summary>
		[Display(Name = "Id ANPR")]
		public long IdSchedaSoggettoANPR { get; set; }
		public TipoAIRE AIRE { get; set; }
		public int ConiugeCodice { get; set; }
		public String ConiugeCognome { get; set; }
		public String ConiugeNome { get; set; }

		public int Codice { get; set; }

		public string Cognome { get; set; }

		public string Nome { get; set; }

		public TipoSesso Sesso { get; set; }

		[Display(Name = "Data di Nascita")]
		public DateTime NascitaData { get; set; }
		public int NascitaComune { get; set; }
		public AttoDTO NascitaAtti { get; set; }

		/// <summary>
		/// Only the last three members are declared nullable. The other strings and NascitaAtti
		/// have no initializer and stay null until they are set.
		/// </summary>
		public AreaCircolazioneDefinizioneDTO? Indirizzo { get; set; }
		public string? IDStatoCivile { get; set; }
		public string? Cittadinanza { get; set; }
	}
}
