using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Xml;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

/// <summary>
/// Wraps an XML result as an array of XmlElement in Any plus a single XmlElement in Any1.
/// </summary>
public class GetDataSetTipoAccountResponseGetDataSetTipoAccountResultDTO : BaseDTO
{
    public XmlElement[] Any { get; set; }
    public XmlElement Any1 { get; set; }
}
