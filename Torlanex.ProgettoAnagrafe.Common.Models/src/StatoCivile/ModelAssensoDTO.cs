/*
 * Pairs a nullable TipoAssenso code with its nullable description, and both start as null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelAssensoDTO : BaseDTO
    {
        public string? TipoAssenso { get; set; }
        public string? DescrizioneTipoAssenso { get; set; }
    }
}
