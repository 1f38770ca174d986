/*
 * Query key for a revisione done for an election: the revisione type, the phase and the election's
 * integer ID.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class RevisioneEffettuataByElezioneRequestDTO : BaseDTO
    {
        public TipoRevisione Tipo { get; set; }
        public TipoFase Fase { get; set; }
        public int IDElezione { get; set; }
    }
}
