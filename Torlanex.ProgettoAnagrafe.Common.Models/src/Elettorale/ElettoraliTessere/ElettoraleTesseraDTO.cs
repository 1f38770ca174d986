/*
 * Tessera record: IDLotto, NrTessera kept as a string, the StatoTessera enum alongside a text
 * Status with its date and revision ID, a nullable IDCittadino and DataEmissione, and a Duplicato
 * flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Attributes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class ElettoraleTesseraDTO : BaseDTO
{
    public int IDLotto { get; set; }
    public string NrTessera { get; set; }
    public StatoTessera Stato { get; set; }
    public string Status { get; set; }

    [ParameterCrud(Value = 0)]
    public int? IDCittadino { get; set; }

    public DateTime? DataEmissione { get; set; }

    public DateTime StatusData { get; set; }
    public int StatusIDRevisione { get; set; }
    public bool Duplicato { get; set; }
}
