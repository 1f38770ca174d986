/*
 * Requests the data set of revision IdRevisione, with a flag to force the list to be updated.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.RevisioniDinamiche
{
    public class Modelli3DGetDataSetByIDRevisioneRequestDTO : BaseDTO
    {
        public int IdRevisione { get; set; }
        public bool ForzaAggiornamentoElenco { get; set; }
    }
}
