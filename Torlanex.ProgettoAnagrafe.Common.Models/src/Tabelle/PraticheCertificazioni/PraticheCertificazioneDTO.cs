/*
 * Editable record for a certification practice. It holds flags for civil-status, registry and
 * electoral scope and a favourites flag, plus two grouping labels, an act type and a module. It
 * also carries the code, description, type, linked register and a flag for rights, along with the
 * ordered detail lines. Display attributes give the form labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni
{
	public class PraticheCertificazioneDTO : BaseDTO
	{
		[Display(Name = "Stato Civile")]
		public bool CertificazioneStatoCivile { get; set; }

		public StatoCivileTipoAtto CertificazioneStatoCivileTipoAtto { get; set; }

		public TipoModulo Modulo { get; set; }

		[Display(Name = "Anagrafe")]
		public bool CertificazioneAnagrafe { get; set; }

		[Display(Name = "Elettorale")]
		public bool CertificazioneElettorale { get; set; }

		[Display(Name = "Aggiungi a Preferiti")]
		public bool CertificazionePreferiti { get; set; }

		[Display(Name = "Raggrupamento 2")]
		public string CertificazioneRaggruppamento2 { get; set; } = String.Empty;

		[Display(Name = "Raggruppamento 1")]
		public string CertificazioneRaggruppamento1 { get; set; } = String.Empty;

		/// <summary>
		/// Detail lines of the practice; each carries its own Ordine, certificate number and copy
		/// count.
		/// </summary>
		public List<PraticheCertificazioniDettagliDTO> Dettagli { get; set; }

		public string Codice { get; set; } = String.Empty;
		public string Descrizione { get; set; } = String.Empty;
		public TipoCertificatoPratica Tipo { get; set; }
		public RegistroDTO Registro { get; set; }

		[Display(Name = "Soggetto a Diritti")]
		public bool SoggettoDiritti { get; set; }
	}
}
