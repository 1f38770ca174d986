/*
 * Seven independent boolean filters for register listings. Each defaults to false, and nothing
 * here stops all of them from being false or true at once.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class AlbiRequestDTO : BaseDTO
{
    public bool Scrutatori { get; set; }
    public bool Presidenti { get; set; }
    public bool GiudiciPopolariCA { get; set; }
    public bool GiudiciPopolariCAA { get; set; }
    public bool GiudiciPopolariCAP { get; set; }
    public bool Iscritti { get; set; }
    public bool Cancellati { get; set; }
}
