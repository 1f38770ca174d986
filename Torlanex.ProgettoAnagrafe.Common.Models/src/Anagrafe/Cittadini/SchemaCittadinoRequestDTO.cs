/*
 * Carries a System.Data.DataSet and an integer UseIndex, which reads 0 if unset.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;

public class SchemaCittadinoRequestDTO : BaseDTO {

    public DataSet DSBase { get; set; }
    public int UseIndex { get; set; }
}
