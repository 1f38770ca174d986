/*
 * Bundles a revision, a nullable array of citizens, an account, a subject and a message body into
 * one outgoing request.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Documenti;
public class ProtocolloUscita3DRequestDTO : BaseDTO
{
    public int IDRevisione { get; set; }
    public int[]? IDCittadini { get; set; }
    public string? Account { get; set; }
    public string? oggetto { get; set; }
    public string? CorpoMessaggio { get; set; }
}
