/*
 * Request to record one special case for a citizen in an election and section, with its TipoCaso
 * and a Votante flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class InsertCasiParticolariDTO : BaseDTO
    {    
        public int IDElezione { get; set; }
        public int IDCittadino { get; set; }
        public TipoCaso Tipo { get; set; }
        public bool Votante { get; set; }
        public int IDSezione { get; set; }
    }
}
