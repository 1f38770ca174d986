/*
 * Request that picks out one citizen by the numeric IDCittadino and uses independent boolean flags
 * to select the registers and the enrolled or removed states to include; the type lets any
 * combination of flags be set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi
{
    public class AlbiByCittadinoRequestDTO : BaseDTO
    {
        public bool Scrutatori { get; set; }
        public bool Presidenti { get; set; }
        public bool GiudiciPopolariCA { get; set; }
        public bool GiudiciPopolariCAA { get; set; }
        public bool Iscritti { get; set; }
        public bool Cancellati { get; set; }
        public int IDCittadino { get; set; }
    }
}
