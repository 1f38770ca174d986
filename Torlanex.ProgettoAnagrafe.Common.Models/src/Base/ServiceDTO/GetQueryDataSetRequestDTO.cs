/*
 * Wraps a System.Data DataSet as the payload of a query request.
 */
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
public class GetQueryDataSetRequestDTO : BaseDTO
{
    public DataSet Data { get; set; }
}
