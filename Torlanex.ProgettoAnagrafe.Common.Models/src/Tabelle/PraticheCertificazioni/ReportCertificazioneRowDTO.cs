/*
 * Flat row feeding a certificate report. It joins a practice's code, groupings and register with
 * one detail line's order, copies and certificate. It also holds the codes, descriptions, values
 * and stamp values of up to two rights, plus the emission reason's code, description, rights type
 * and virtual stamp. Only the fields with Display attributes carry labels.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni
{
	public class ReportCertificazioneRowDTO : BaseDTO
	{
		public string Codice { get; set; } = String.Empty;
		public string? CertificazioneRaggruppamento1 { get; set; }
		public string? CertificazioneRaggruppamento2 { get; set; }
		public int Certificato { get; set; }

		/// <summary>
		/// The detail line's position, shown under the label "Posizione".
		/// </summary>
		[Display(Name = "Posizione")]
		public short Ordine {  get; set; }

		[Display(Name = "Certificato")]
		public string Descrizione {  get; set; } = String.Empty;

		public string Titolo { get; set; } = String.Empty;

		[Display(Name = "Pratica")]
		public string Pratica {  get; set; } = String.Empty;
		public string Registro { get; set; } = String.Empty;

		[Display(Name = "Soggetto a Diritti")]
		public bool SoggettoDiritti { get; set; }

		[Display(Name = "Nr.Copie")]
		public short NrCopie {  get; set; }

		/// <summary>
		/// Right codes as in PraticheCertificazioniDettagliDTO, where they are capped at two
		/// characters.
		/// </summary>
		public string? Diritto1_Codice { get; set; }
		public string? Diritto2_Codice { get; set; }
		public bool Standard {  get; set; }
		public string Report{  get; set; } = String.Empty;

		[Display(Name = "Diritto 1")]
		public string? Diritto1_Descrizione {  get; set; }

		/// <summary>
		/// Shares the label "Valore" with Diritto2_Valore, so the label alone does not tell the two
		/// apart.
		/// </summary>
		[Display(Name = "Valore")]
		public decimal Diritto1_Valore {  get; set; }

		[Display(Name = "Diritto 2")]
		public string? Diritto2_Descrizione { get; set; }

		[Display(Name = "Valore")]
		public decimal Diritto2_Valore { get; set; }
		/// <summary>
		/// Stamp amounts for each right, kept separate from the right values themselves.
		/// </summary>
		public decimal Diritto1_ValoreBollo { get; set; }
		public decimal Diritto2_ValoreBollo { get; set; }
		public bool CertificazionePreferiti { get; set; }
		/// <summary>
		/// Reference date held as an int, not as a DateTime.
		/// </summary>
		public int DataRiferimento { get; set; }
		public string? MotivoEmissioneCodice { get; set; }
		public string? MotivoEmissioneDescrizione { get; set; }
		public short MotivoEmissioneTipoDiritto { get; set; }
		public bool MotivoEmissioneBolloVirtuale { get; set; }
		public decimal MotivoEmissioneBolloVirtualeValore { get; set; }

		[Display(Name = "Dichiarazione Sostitutiva")]
		public bool DichiarazioneSostitutiva { get; set; }
		/// <summary>
		/// Act type kept as a short here, whereas the editable record uses StatoCivileTipoAtto.
		/// </summary>
		public short CertificazioneStatoCivileTipoAtto { get; set; }
	}
}
