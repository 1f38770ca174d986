/*
 * Wraps the DataSet returned by a query as a BaseDTO payload.
 */
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
public class GetQueryDataSetResponseDTO : BaseDTO
{
	public DataSet Data { get; set; }
}
