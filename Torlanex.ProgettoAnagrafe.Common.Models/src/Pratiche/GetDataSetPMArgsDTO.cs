/*
 * Filter arguments: the flags AccertamentiRichiesti, AccertamentiIniziati and
 * AccertamentiConclusi, plus a TipoPratica value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class GetDataSetPMArgsDTO : BaseDTO
{
    public bool AccertamentiRichiesti { get; set; }
    public bool AccertamentiIniziati { get; set; }
    public bool AccertamentiConclusi { get; set; }
    public TipoPratica TipoPratica { get; set; }
}
