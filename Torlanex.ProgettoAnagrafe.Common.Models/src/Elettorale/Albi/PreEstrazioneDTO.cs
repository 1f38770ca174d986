/*
 * Stores one pre-draw entry linking a citizen to an election, with a progressive number, drawn and
 * suspended flags, and an optional suspension note.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class PreEstrazioneDTO : BaseDTO
{
    public int IDElezione { get; set; } 
    public int IDCittadino { get; set; }
    public int Progressivo { get; set; } 
    public bool Estratto { get; set; }
    public bool Sospeso { get; set; }
    public string? SospesoNote { get; set; }
}
