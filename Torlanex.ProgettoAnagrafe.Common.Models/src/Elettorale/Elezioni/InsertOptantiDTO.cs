/*
 * Request linking one citizen to an election, with a Filtro value held in Tipo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class InsertOptantiDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public int IDCittadino { get; set; }
        public Filtro Tipo { get; set; }
    }
}
