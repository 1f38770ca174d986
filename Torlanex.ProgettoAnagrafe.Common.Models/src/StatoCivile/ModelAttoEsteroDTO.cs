/*
 * Wraps a single ModelEnteEsteroDTO, which adds three extra fields to ModelEnteDichiaranteDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelAttoEsteroDTO : BaseDTO
    {
        public ModelEnteEsteroDTO EnteEstero { get; set; }
    }
}
