/*
 * Pairs a document's bytes with its page count.
 */
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;

public class InfoDocumentoA4
{
    public byte[] Buffer { get; set; }
    public int NrPagine { get; set; }
}
