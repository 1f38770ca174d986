/*
 * One row describing a certificate report in which every column, including ID, copy count, date
 * and the Width, Height, Left and Top layout values, is held as a string. Numeric and date columns
 * therefore need parsing before use.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class ReportDSByPraticaCertificazioneRowDTO : BaseDTO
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
		public string Standard { get; set; }
		public string Width { get; set; }
		public string Height { get; set; }
		public string Left { get; set; }
		public string Top { get; set; }
		public string Modulo { get; set; }
	}
}
