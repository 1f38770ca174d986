/*
 * Changes the suspension flag and note of one pre-draw entry, found by the election and citizen
 * ids together.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;

public class PreEstrazioneUpdateRequestDTO : BaseDTO
{
    public int IDElezione { get; set; }
    public int IDCittadino { get; set; }
    public bool Sospeso { get; set; }
    public string? SospesoNote { get; set; }
}
