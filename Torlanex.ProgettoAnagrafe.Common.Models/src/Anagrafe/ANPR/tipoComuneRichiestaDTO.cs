/*
 * The same as tipoComuneDTO without the locality, with the province field named
 * siglaProvinciaIstat. All three strings may be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoComuneRichiestaDTO : BaseDTO
    {
        public string? nomeComune { get; set; }

        public string? codiceIstat { get; set; }

        public string? siglaProvinciaIstat { get; set; }
    }
}
