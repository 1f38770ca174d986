/*
 * A report row like ReportDSByPraticaCertificazioneRowDTO, with the same string-typed columns plus
 * the RTFFirma and XMLOptions strings. Stampa is the only integer member, so every other numeric
 * or date column arrives as text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class ReportsByIDTipoRowDTO : BaseDTO
    {
		public string Certificato { get; set; }
		public string CertificatoDescrizione { get; set; }
		public string DataInserimento { get; set; }
		public string ID { get; set; }
		public string NrCopie { get; set; }
		public string PraticheCertificazione { get; set; }
		public string PraticheCertificazioneDescrizione { get; set; }
		public string Query { get; set; }
		public string Report { get; set; }
		public string RTFFirma { get; set; }
		public string Standard { get; set; }
		public string Width { get; set; }
		public string Height { get; set; }
		public string Left { get; set; }
		public string Top { get; set; }
		public int Stampa { get; set; }
		public string XMLOptions { get; set; }
		public string Modulo { get; set; }
	}
}
