/*
 * Holds a subject's two contact addresses, Email and Pec, as strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ModelRecapitoDTO : BaseDTO
{
    public string Email { get; set; }
    public string Pec { get; set; }
}
