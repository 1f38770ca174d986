/*
 * Pairs a file name with its raw bytes in Buffer; both start null until assigned.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;

public class FileModelliDTO : BaseDTO {
	public string File { get; set; } = default!;

	public byte[] Buffer { get; set; } = default!;
}
