/*
 * A named parameter whose Valore is an untyped object, so readers must cast it.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

public partial class ParameterDTO : Torlanex.ProgettoAnagrafe.Common.Models.Base.BaseDTO
{
    public string Nome { get; set; }
    public object Valore { get; set; }
}
