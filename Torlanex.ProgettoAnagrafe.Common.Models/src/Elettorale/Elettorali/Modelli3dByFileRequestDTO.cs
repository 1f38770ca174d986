/*
 * Request carrying a list of FileModelliDTO items; the list is null until assigned.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dByFileRequestDTO : BaseDTO
    {
        public List<FileModelliDTO> File { get; set; }
    }
}
