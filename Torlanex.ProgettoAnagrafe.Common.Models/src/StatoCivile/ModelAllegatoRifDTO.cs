/*
 * References one attachment through six plain strings, including a hash, with the status and
 * attestation values kept as strings rather than bool or enum.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelAllegatoRifDTO : BaseDTO
    {
        public string Id { get; set; }
        public string IdTipoAllegato { get; set; }
        public string HashAllegato { get; set; }
        public string Descrizione { get; set; }
        public string IdStatoAllegato { get; set; }
        public string FlagAttestazione { get; set; }
    }
}
