/*
 * Request by ID for a module, with a TriState Scartati filter and an annotations flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class GestioneByIDDTO : BaseDTO
    {
		public int ID { get; set; }

		public TipoModulo Modulo { get; set; }

		public TriState Scartati { get; set; }
		public bool Annotazioni { get; set; }
	}
}
