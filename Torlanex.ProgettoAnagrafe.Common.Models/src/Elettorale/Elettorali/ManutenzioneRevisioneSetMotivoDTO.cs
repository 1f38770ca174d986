/*
 * Request that sets a Motivo text for one cittadino within a revisione, with Tipo giving the
 * detail kind.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class ManutenzioneRevisioneSetMotivoDTO : BaseDTO
    {
        public int IDRevisione { get; set; }
        public int IDCittadino { get; set; }
        public string Motivo { get; set; }
        public TipoDettaglio Tipo { get; set; }
    }
}
