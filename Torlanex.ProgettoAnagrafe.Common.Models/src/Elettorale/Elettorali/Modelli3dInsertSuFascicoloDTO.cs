/*
 * Request that attaches one FileModelliDTO to the fascicolo identified by IDFascicolo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modelli3dInsertSuFascicoloDTO : BaseDTO
    {
        public int IDFascicolo { get; set; }
        public FileModelliDTO File { get; set; }
    }
}
