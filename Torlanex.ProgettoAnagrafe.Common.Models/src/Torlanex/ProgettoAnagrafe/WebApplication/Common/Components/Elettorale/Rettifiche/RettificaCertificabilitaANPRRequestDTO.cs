/*
 * Request to correct a citizen's CertificabilitaANPR: base act data in DatiBase, the IDCittadino
 * and the value as an int.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Rettifiche
{
	public partial class RettificaCertificabilitaANPRRequestDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
	{
		public BaseAttiDTO DatiBase { get; set; }
		public int IDCittadino { get; set; }
		public int CertificabilitaANPR { get; set; }
    }
}
