using System.Collections.Generic;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
//Note per la scrittura della query con parametri:
//i parametri devono iniziare al carattere @
//Esempio: SELECT * FROM IndirizziTelematiciPersone WHERE IDTipoIndirizzo = @IDCittadinoType

//Nota per i dataset di ritorno è utilizzata la DTO come radice ai datatable

public class GetQueryDatasetParametrizzatoArgsDTO : BaseDTO
{
    public string Query { get; set; }

    public string DataSetName { get; set; }
    public string DataTableName { get; set; }

    /// <summary>
    /// Starts as an empty list, so a query without parameters needs no list.
    /// </summary>
    public List<ParameterDTO> Parametri { get; set; } = new List<ParameterDTO>();

    // Proprieta aggiuntiva
    public int? IncludiDatiUfficioByID { get; set; }
}
