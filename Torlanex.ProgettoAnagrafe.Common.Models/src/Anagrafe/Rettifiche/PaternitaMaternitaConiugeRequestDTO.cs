/*
 * Carries a BaseAttiDTO header with int ids for father, mother and spouse; the parents also have
 * optional surname and name strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class PaternitaMaternitaConiugeRequestDTO: BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public int Paternita { get; set; }
        public string? PaternitaCognome { get; set; }
        public string? PaternitaNome { get; set; }
        public int Maternita { get; set; }
        public string? MaternitaCognome { get; set; }
        public string? MaternitaNome { get; set; }
        public int Coniuge { get; set; }
    }
}
