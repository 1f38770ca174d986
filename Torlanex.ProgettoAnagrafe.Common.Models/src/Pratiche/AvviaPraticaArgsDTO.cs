/*
 * Arguments for starting a pratica at a given Fase, naming the inspection by IDAccertamento, its
 * conclusion type, and the outing data in DatiUscita.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    public class AvviaPraticaArgsDTO : BaseDTO
    {
        public int IDPratica { get; set; }
        public FasePratiche Fase { get; set; }
        public int IDAccertamento { get; set; }
        public TipoStatusConclusioneAccertamento TipoAccertamento { get; set; }
        public UsciteDTO DatiUscita { get; set; }
    }
}
