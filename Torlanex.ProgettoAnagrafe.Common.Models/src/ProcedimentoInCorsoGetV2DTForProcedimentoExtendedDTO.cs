/*
 * Holds raw XML, an XmlElement array in Any and one XmlElement in Any1, left unparsed.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;

public partial class ProcedimentoInCorsoGetV2DTForProcedimentoExtendedDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{	
	public System.Xml.XmlElement[] Any { get; set; }
	public System.Xml.XmlElement Any1 { get; set; }
}
