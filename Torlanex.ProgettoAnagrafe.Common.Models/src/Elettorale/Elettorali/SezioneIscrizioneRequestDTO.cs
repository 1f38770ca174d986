/*
 * Request to enrol one cittadino into a section within a revisione, all given by integer ID.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class SezioneIscrizioneRequestDTO : BaseDTO
    {
        public int IDRevisione { get; set; }
        public int IDCittadino { get; set; }
        public int IDSezione { get; set; }
    }
}
