/*
 * Pairs a File string with a TipoImmagine value, both unset by default.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.CartaIdentita
{
    public class FotoFirmaButtonType
    {
        public string File { get; set; }
        public TipoImmagine Tipo { get; set; }
    }
}
