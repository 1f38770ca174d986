/*
 * Option row pairing an IDLotto with a Descrizione capped at 92 characters.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class LottiDisponibiliRowDTO : BaseDTO
{
    public int IDLotto { get; set; }
    [MaxLength(92)]
    public string Descrizione { get; set; }
}
