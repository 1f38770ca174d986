/*
 * An annotation row keyed by a string Id rather than an int. It also holds a nullable date, a type
 * text, the text and a Certificabile flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class AnnotazioneByIDAttoANSCRowDTO : BaseDTO
    {
        public string Id { get; set; }

        public DateTime? Date { get; set; }

        public string? TipoAnnotazione { get; set; }

        public string? Testo { get; set; }

        public bool Certificabile { get; set; }
    }
}
