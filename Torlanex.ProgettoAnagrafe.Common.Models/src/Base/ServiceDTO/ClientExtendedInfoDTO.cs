namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
// classe per effettuare l'attach da parte dell'utene
public class ClientExtendedInfoDTO : BaseDTO
{
    public byte[] Buffer { get; set; }
    public long MaxLenght { get; set; }
}
