/*
 * One correction to a civil-status citizen's data; the old and new values are typed object, so
 * readers must cast them back to the type they expect.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class RettificaDatoDTO : BaseDTO
    {
        public TipoSpecieDato Specie { get; set; }
        public TipoRettifica Tipo { get; set; }
        public int IDCittadinoStatoCivile { get; set; }
        public object NuovoValore { get; set; }
        public object VecchioValore { get; set; }
    }
}
