/*
 * Pairs a semester value with the DataLimite date of an available semestrale revisione.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class RevisioneSemetraleDisponibileDTO : BaseDTO
    {
        public TipoSemestre Semestre { get; set; }
        public DateTime DataLimite { get; set; }
    }
}
