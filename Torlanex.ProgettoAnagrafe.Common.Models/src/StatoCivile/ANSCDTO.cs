/*
 * Bundles an act id and a signed flag with the event before and after change, the attachments and
 * a proposal version string. All reference members start as null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ANSCDTO : BaseDTO
    {
        public int IdAtto { get; set; }

        public bool Firmato { get; set; }

        public ModelEventoDTO Evento { get; set; }

        public ModelEventoDTO EventoModificato { get; set; }

        public List<DocumentoAllegatoDatiDTO> Allegati { get; set; }

        public string PropostaIdVersion { get; set; }
    }
}
