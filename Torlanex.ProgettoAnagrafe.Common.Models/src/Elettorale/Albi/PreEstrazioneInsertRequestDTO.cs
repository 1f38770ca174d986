/*
 * Adds one citizen to an election's pre-draw, recording the request date and a request number
 * stored as a string.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;

public class PreEstrazioneInsertRequestDTO : BaseDTO
{
    public int IDElezione { get; set; }
    public int IDCittadino { get; set; }
    public DateTime RichiestaData { get; set; }
    public string? RichiestaNr { get; set; }
}
