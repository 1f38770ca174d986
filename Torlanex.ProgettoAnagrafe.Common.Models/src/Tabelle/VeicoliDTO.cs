/*
 * Stores up to ten vehicles as numbered pairs of a TipoVeicolo and a plate string, from 1 to 10,
 * rather than as a collection. An unused slot keeps a null plate and the enum's default value, and
 * an eleventh vehicle would need a new property pair.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class VeicoliDTO : BaseDTO
    {
		/// <summary>
		/// Slot 1; each later slot repeats the same pair with the next numeric suffix.
		/// </summary>
		public TipoVeicolo VeicoloTipo1 { get; set; }
		public string VeicoloTarga1 { get; set; }
		public TipoVeicolo VeicoloTipo2 { get; set; }
		public string VeicoloTarga2 { get; set; }
		public TipoVeicolo VeicoloTipo3 { get; set; }
		public string VeicoloTarga3 { get; set; }
		public TipoVeicolo VeicoloTipo4 { get; set; }
		public string VeicoloTarga4 { get; set; }
		public TipoVeicolo VeicoloTipo5 { get; set; }
		public string VeicoloTarga5 { get; set; }
		public TipoVeicolo VeicoloTipo6 { get; set; }
		public string VeicoloTarga6 { get; set; }
		public TipoVeicolo VeicoloTipo7 { get; set; }
		public string VeicoloTarga7 { get; set; }
		public TipoVeicolo VeicoloTipo8 { get; set; }
		public string VeicoloTarga8 { get; set; }
		public TipoVeicolo VeicoloTipo9 { get; set; }
		public string VeicoloTarga9 { get; set; }
		public TipoVeicolo VeicoloTipo10 { get; set; }
		public string VeicoloTarga10 { get; set; }
	}
}
