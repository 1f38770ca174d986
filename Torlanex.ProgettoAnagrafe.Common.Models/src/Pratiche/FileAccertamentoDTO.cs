/*
 * Wraps one nullable byte array that carries an accertamento file.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;

public class FileAccertamentoDTO : BaseDTO
{
    public byte[]? File { get; set; }
}
