using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.MAIL;

/// <summary>
/// A mail attachment carried as raw bytes, together with its file name and a documentale ID.
/// </summary>
public class AttachmentDTO : BaseDTO
{
    public byte[] buffer { get; set; }
    public string nomefile { get; set; }
    public int IDDocumentale { get; set; }
}
